using System;
using System.Runtime.CompilerServices;

namespace MetadataStore
{
    /// <summary>
    /// Event data carrying the single metadata record that was added.
    /// </summary>
    public sealed class DataAddedEventArgs<T> : EventArgs
    {
        private readonly T metadata;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataAddedEventArgs(T metadata)
        {
            // The value is kept as passed, including null or default.
            this.metadata = metadata;
        }

        public T Metadata
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return metadata;
            }
        }
    }
}
