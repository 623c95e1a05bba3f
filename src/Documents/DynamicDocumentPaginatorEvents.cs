/*
 * Exposes the asynchronous pagination events of a DynamicDocumentPaginator as observables, adding
 * them to those of the RxDocumentPaginatorEvents base. Each property wraps one paginator event,
 * attaching a handler when subscribed and detaching it on disposal, and forwards only the argument
 * object.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents;

public class DynamicDocumentPaginatorEvents : RxDocumentPaginatorEvents
{
    private readonly DynamicDocumentPaginator _data;

    public DynamicDocumentPaginatorEvents(DynamicDocumentPaginator data) : base(data)
    {
        _data = data;
    }

    public IObservable<GetPageNumberCompletedEventArgs> GetPageNumberCompleted => Observable.FromEvent<GetPageNumberCompletedEventHandler, GetPageNumberCompletedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.GetPageNumberCompleted += x,
            x => _data.GetPageNumberCompleted -= x);

    public IObservable<EventArgs> PaginationCompleted => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.PaginationCompleted += x,
            x => _data.PaginationCompleted -= x);

    /// <summary>
    /// Progress can be reported many times before PaginationCompleted fires; each report is a
    /// separate OnNext, and the stream never completes on its own because FromEvent ends only on
    /// unsubscription.
    /// </summary>
    public IObservable<PaginationProgressEventArgs> PaginationProgress => Observable.FromEvent<PaginationProgressEventHandler, PaginationProgressEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.PaginationProgress += x,
            x => _data.PaginationProgress -= x);
}
