/*
 * Exposes a CollectionViewSource's Filter event as an observable; each item the source filters
 * arrives as a FilterEventArgs.
 */
using System.Reactive.Linq;

namespace System.Windows.Data;

public class CollectionViewSourceEvents
{
    private readonly CollectionViewSource _data;

    public CollectionViewSourceEvents(CollectionViewSource data)
    {
        _data = data;
    }

    public IObservable<FilterEventArgs> Filter => Observable.FromEvent<FilterEventHandler, FilterEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.Filter += x,
            x => _data.Filter -= x);
}
