/*
 * Adds the events specific to a DynamicDocumentPaginator, page-number lookups completing and
 * pagination progress, as observables on top of the paginator events of the
 * RxDocumentPaginatorEvents base.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    public partial class RxDynamicDocumentPaginatorEvents : RxDocumentPaginatorEvents 
    {
        /// <summary>
        /// Passes the paginator to the base and stores it in _data, which both properties here
        /// read.
        /// </summary>
        public RxDynamicDocumentPaginatorEvents(DynamicDocumentPaginator data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<GetPageNumberCompletedEventArgs> GetPageNumberCompleted 
        {
            get 
            {
                // The sender is dropped, so a subscriber matches a completion to its request
                // through the args rather than the source.
                return Observable.FromEvent<GetPageNumberCompletedEventHandler, GetPageNumberCompletedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.GetPageNumberCompleted += x, 
                    x => _data.GetPageNumberCompleted -= x);
            }
        }
        public IObservable<PaginationProgressEventArgs> PaginationProgress
        {
            get 
            {
                return Observable.FromEvent<PaginationProgressEventHandler, PaginationProgressEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.PaginationProgress += x, 
                    x => _data.PaginationProgress -= x);
            }
        }
    }
}
