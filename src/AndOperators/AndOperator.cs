using MetadataStore;
using System;
using System.Runtime.CompilerServices;

namespace AndOperators
{
    /// <summary>
    /// Combines two filters so an item passes only when both accept it.
    /// </summary>
    internal sealed class AndOperator<TItem> : IOperator<TItem> where TItem : class
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Evaluate(IFilter<TItem> firstFilter, IFilter<TItem> secondFilter, TItem item)
        {
            EnsureNotNull(firstFilter);
            EnsureNotNull(secondFilter);
            // Both filters are null-checked before either runs; the second filter is skipped when
            // the first rejects the item.
            return firstFilter.Check(item) && secondFilter.Check(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EnsureNotNull(IFilter<TItem> filter)
        {
            if (filter == null) throw new ArgumentNullException(CGqGeDy5NRZ0h4wRQe.YtfG3TxUOL8cKA2el9.HbDC2L9Cb(0));
        }
    }
}
