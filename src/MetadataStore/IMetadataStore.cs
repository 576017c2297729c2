/*
 * A disposable store of metadata records of type T, with a settable table name, supporting add,
 * removal by list or filter, update by filter, and asynchronous fetching with an optional filter
 * and record count.
 */
using System;
using System.Collections.Generic;

namespace MetadataStore
{
    public interface IMetadataStore<T> : IDisposable where T : class
    {
        string TableName { get; set; }

        IOperatorFactory<T> OperatorFactory { get; }

        event EventHandler<DataFetchedEventArgs<T>> DataFetched;

        event EventHandler DataFetchingCompleted;

        event EventHandler<DataAddedEventArgs<T>> DataAdded;

        void AbortFetchingRecords();

        void AddMetadata(T metadata, bool isToRaiseEvent = true);

        void RemoveMetadata(IEnumerable<T> metadata);

        void RemoveMetadata(IFilter<T> filter);

        void UpdateMetadata(T metadata, IFilter<T> filter);

        /// <summary>
        /// The fetch methods return void, so the DataFetched and DataFetchingCompleted events are
        /// this interface's only way of reporting results.
        /// </summary>
        void GetMetaDataAsync(int recordCount);

        void GetMetaDataAsync(IFilter<T> filters, int recordCount);
    }
}
