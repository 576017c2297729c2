/*
 * Binary logical operator that evaluates two filters against one item.
 */
namespace MetadataStore
{
    public interface IOperator<T> where T : class
    {
        bool Evaluate(IFilter<T> leftValue, IFilter<T> rightValue, T item);
    }
}
