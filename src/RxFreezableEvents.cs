/*
 * Wraps a Freezable's Changed event as an observable of EventArgs: subscribing adds a handler to
 * the instance in _data, disposing removes it, and the sender is dropped.
 */
using System.Reactive.Linq;

namespace System.Windows
{
    public class RxFreezableEvents
    {
        private readonly Freezable _data;

        public RxFreezableEvents(Freezable data)
        {
            _data = data;
        }

        public IObservable<EventArgs> Changed =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Changed += x,
                x => _data.Changed -= x);
    }
}
