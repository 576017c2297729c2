/*
 * Wraps two filters and an operator into one filter, so Check hands the whole decision to the
 * operator; a composite can itself be an operand of another composite.
 */
namespace CompositeFilters
{
    internal sealed class CompositeFilter<TItem> : MetadataStore.IFilter<TItem> where TItem : class
    {
        private readonly MetadataStore.IFilter<TItem> firstFilter;

        private readonly MetadataStore.IOperator<TItem> filterOperator;

        private readonly MetadataStore.IFilter<TItem> secondFilter;

        public CompositeFilter(MetadataStore.IFilter<TItem> first, MetadataStore.IFilter<TItem> second, MetadataStore.IOperator<TItem> op)
        {
            firstFilter = first;
            secondFilter = second;
            filterOperator = op;
        }

        public bool Check(TItem item)
        {
            // The constructor stores its arguments unchecked, so a null operator throws
            // NullReferenceException here, while null filters are left to the operator.
            return filterOperator.Evaluate(firstFilter, secondFilter, item);
        }
    }
}
