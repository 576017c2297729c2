/*
 * Builds one filter from two filters joined by a supplied operator.
 */
namespace MetadataStore
{
    public interface IFilterFactory<T> where T : class
    {
        IFilter<T> CreateCompositeFilter(IFilter<T> firstFilter, IFilter<T> secondFilter, IOperator<T> objOperator);
    }
}
