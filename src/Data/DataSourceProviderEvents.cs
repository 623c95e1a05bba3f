/*
 * Turns a DataSourceProvider's DataChanged event into an observable of EventArgs, with a handler
 * attached per subscription and removed on disposal.
 */
using System.Reactive.Linq;

namespace System.Windows.Data;

public class DataSourceProviderEvents
{
    private readonly DataSourceProvider _data;

    public DataSourceProviderEvents(DataSourceProvider data)
    {
        _data = data;
    }

    public IObservable<EventArgs> DataChanged => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.DataChanged += x,
            x => _data.DataChanged -= x);
}
