/*
 * Combines two filters with exclusive OR, true only when exactly one filter accepts the item; a
 * null filter raises ArgumentNullException.
 */
using MetadataStore;
using System;

namespace XorOperators
{
    internal sealed class XorOperator<TItem> : MetadataStore.IOperator<TItem> where TItem : class
    {
        public bool Evaluate(IFilter<TItem> firstFilter, IFilter<TItem> secondFilter, TItem item)
        {
            XorOperator<TItem>.EnsureNotNull(firstFilter);
            XorOperator<TItem>.EnsureNotNull(secondFilter);
            // ^ always evaluates both checks: true and true gives false, true and false gives
            // true.
            return firstFilter.Check(item) ^ secondFilter.Check(item);
        }

        private static void EnsureNotNull(IFilter<TItem> filter)
        {
            if (filter == null) throw new ArgumentNullException(HiddenStrings.StringTable.GetString(0));
        }
    }
}
