/*
 * Presents a CollectionView's current-item notifications as two observables, one raised before the
 * current item moves and one after it has moved.
 */
using System.ComponentModel;
using System.Reactive.Linq;

namespace System.Windows.Data;

public class CollectionViewEvents
{
    private readonly CollectionView _data;

    public CollectionViewEvents(CollectionView data)
    {
        _data = data;
    }

    public IObservable<EventArgs> CurrentChanged => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.CurrentChanged += x,
            x => _data.CurrentChanged -= x);

    /// <summary>
    /// The CurrentChangingEventArgs object is passed on by reference, so subscribers see the same
    /// instance the view raised.
    /// </summary>
    public IObservable<CurrentChangingEventArgs> CurrentChanging => Observable.FromEvent<CurrentChangingEventHandler, CurrentChangingEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.CurrentChanging += x,
            x => _data.CurrentChanging -= x);
}
