/*
 * Event arguments carrying a sequence of reference-type items, fixed at construction and read back
 * through Data.
 */
using System;
using System.Collections.Generic;

namespace MetadataStore
{
    public sealed class DataFetchedEventArgs<T> : EventArgs where T : class
    {
        private readonly IEnumerable<T> data;

        public DataFetchedEventArgs(IEnumerable<T> data)
        {
            // The reference is stored as given, not copied.
            this.data = data;
        }

        public IEnumerable<T> Data
        {
            get
            {
                return data;
            }
        }
    }
}
