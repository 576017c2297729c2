/*
 * Exposes a column name and builds a query condition string.
 */
namespace MetadataStore 
{
    public interface IQueryConditionBuilder
    {
        string ColumnName { get; }

        string GetQueryCondition();
    }
}
