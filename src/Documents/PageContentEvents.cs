/*
 * Wraps the GetPageRootCompleted event of a PageContent as an observable, reporting completion of
 * an asynchronous page-root load, on top of the framework-element events of its base.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents;

public class PageContentEvents : RxFrameworkElementEvents
{
    private readonly PageContent _data;

    public PageContentEvents(PageContent data) : base(data)
    {
        _data = data;
    }

    public IObservable<GetPageRootCompletedEventArgs> GetPageRootCompleted => Observable.FromEvent<GetPageRootCompletedEventHandler, GetPageRootCompletedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.GetPageRootCompleted += x,
            x => _data.GetPageRootCompleted -= x);
}
