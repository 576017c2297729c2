/*
 * Event arguments carrying a single metadata value of any type, fixed at construction and exposed
 * read-only through Metadata.
 */
using System;

namespace MetadataStore
{
    public sealed class DataAddedEventArgs<T> : EventArgs
    {
        private readonly T metadata;

        public DataAddedEventArgs(T metadata)
        {
            this.metadata = metadata;
        }

        public T Metadata
        {
            get
            {
                return metadata;
            }
        }
    }
}
