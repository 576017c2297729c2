/*
 * Contravariant predicate over reference types: Check reports whether an item passes.
 */
namespace MetadataStore
{
    public interface IFilter<in T> where T : class
    {
        bool Check(T item);
    }
}
