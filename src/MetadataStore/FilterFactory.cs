/*
 * Singleton factory per T that builds composite filters, joining two filters and an operator into
 * one IFilter.
 */
using System;
using CompositeFilters;

namespace MetadataStore
{
    public class FilterFactory<T> : IFilterFactory<T> where T : class
    {
        private static Lazy<FilterFactory<T>> instance;

        private FilterFactory()
        {
        }

        public IFilter<T> CreateCompositeFilter(IFilter<T> firstFilter, IFilter<T> secondFilter, IOperator<T> objOperator)
        {
            return new CompositeFilter<T>(firstFilter, secondFilter, objOperator);
        }

        public static FilterFactory<T> GetInstance()
        {
            return FilterFactory<T>.instance.Value;
        }

        static FilterFactory()
        {
            // Lazy defaults to thread-safe initialization, so concurrent GetInstance calls share
            // one instance created on first access.
            instance = new Lazy<FilterFactory<T>>(() => new FilterFactory<T>());
        }
    }
}
