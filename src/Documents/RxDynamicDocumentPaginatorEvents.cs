/*
 * Turns a DynamicDocumentPaginator's PaginationCompleted event into an observable of EventArgs.
 * The add and remove lambdas read _data when a subscription starts and ends, so the handler's
 * lifetime follows the subscription.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public partial class RxDynamicDocumentPaginatorEvents
    {
        private readonly DynamicDocumentPaginator _data;

        /// <summary>
        /// An OnNext carries no data; the paginator that finished is the one this wrapper was built
        /// for.
        /// </summary>
        public IObservable<EventArgs> PaginationCompleted => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PaginationCompleted += x,
                                                                                                         x => _data.PaginationCompleted -= x);
    }
}
