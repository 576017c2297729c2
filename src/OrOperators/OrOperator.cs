/*
 * Combines two filters with logical OR for one item, throwing ArgumentNullException if either
 * filter is null.
 */
using MetadataStore;
using System;

namespace OrOperators
{
    internal sealed class OrOperator<TItem> : MetadataStore.IOperator<TItem> where TItem : class
    {
        public bool Evaluate(IFilter<TItem> firstFilter, IFilter<TItem> secondFilter, TItem item)
        {
            EnsureNotNull(firstFilter);
            EnsureNotNull(secondFilter);
            // || short-circuits, so when the first filter passes, the second is never checked.
            return firstFilter.Check(item) || secondFilter.Check(item);
        }

        private static void EnsureNotNull(IFilter<TItem> filter)
        {
            if (filter == null) throw new ArgumentNullException(HiddenStrings.StringTable.GetString(0));
        }
    }
}
