/*
 * Creates And, Or and Xor operators for combining filters.
 */
namespace MetadataStore
{
	public interface IOperatorFactory<T> where T : class
	{
		IOperator<T> CreateAndOperator();

		IOperator<T> CreateOrOperator();

		IOperator<T> CreateXorOperator();
	}
}
