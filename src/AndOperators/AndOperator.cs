/*
 * Combines two filters with logical AND for one item, after rejecting either filter being null
 * with an ArgumentNullException.
 */
using MetadataStore;
using System;

namespace AndOperators
{
    internal sealed class AndOperator<TItem> : IOperator<TItem> where TItem : class
    {
        public bool Evaluate(IFilter<TItem> firstFilter, IFilter<TItem> secondFilter, TItem item)
        {
            EnsureNotNull(firstFilter);
            EnsureNotNull(secondFilter);
            // && short-circuits, so secondFilter.Check is skipped when the first filter returns
            // false.
            return firstFilter.Check(item) && secondFilter.Check(item);
        }

        private static void EnsureNotNull(IFilter<TItem> filter)
        {
            if (filter == null) throw new ArgumentNullException(HiddenStrings.StringTable.GetString(0));
        }
    }
}
