/*
 * Bridges a DocumentPaginator's three events into observables, one property each, all built the
 * same way. FromEvent converts the observer's callback into the event's delegate type, dropping
 * the sender. It then adds that delegate to the stored paginator when subscribed and removes it
 * when the subscription is disposed.
 */
using System.ComponentModel;
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public class RxDocumentPaginatorEvents
    {
        /// <summary>
        /// Read only inside the add and remove lambdas, so a null paginator fails at subscription
        /// time, not at construction.
        /// </summary>
        private readonly DocumentPaginator _data;

        public RxDocumentPaginatorEvents(DocumentPaginator data)
        {
            _data = data;
        }

        /// <summary>
        /// The event is hot, so subscribe before calling ComputePageCountAsync or the completion
        /// can be missed. A failed or cancelled computation still arrives through OnNext, with
        /// Error or Cancelled set on the args, not through OnError.
        /// </summary>
        public IObservable<AsyncCompletedEventArgs> ComputePageCountCompleted => Observable.FromEvent<AsyncCompletedEventHandler, AsyncCompletedEventArgs>(
                                                                                                         eventHandler => new AsyncCompletedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.ComputePageCountCompleted += x,
                                                                                                         x => _data.ComputePageCountCompleted -= x);
        /// <summary>
        /// With several GetPageAsync calls in flight, tell the results apart by the PageNumber and
        /// UserState on each args object, since the sender is not passed on.
        /// </summary>
        public IObservable<GetPageCompletedEventArgs> GetPageCompleted => Observable.FromEvent<GetPageCompletedEventHandler, GetPageCompletedEventArgs>(
                                                                                                         eventHandler => new GetPageCompletedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.GetPageCompleted += x,
                                                                                                         x => _data.GetPageCompleted -= x);
        /// <summary>
        /// The args give the first changed page in Start and the number of changed pages in Count.
        /// </summary>
        public IObservable<PagesChangedEventArgs> PagesChanged => Observable.FromEvent<PagesChangedEventHandler, PagesChangedEventArgs>(
                                                                                                         eventHandler => new PagesChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PagesChanged += x,
                                                                                                         x => _data.PagesChanged -= x);
    }
}
