/*
 * Exposes the ContentRendered event of one PresentationSource as an observable of its EventArgs,
 * dropping the sender.
 */
using System.Reactive.Linq;

namespace System.Windows
{
    /// <summary>
    /// Turns the ContentRendered event of one PresentationSource into an observable.
    /// </summary>
    public class RxPresentationSourceEvents
    {
        private readonly PresentationSource _data;

        public RxPresentationSourceEvents(PresentationSource data)
        {
            _data = data;
        }

        /// <summary>
        /// The getter returns a new observable on each read; the handler is attached on Subscribe
        /// and removed on disposal.
        /// </summary>
        public IObservable<EventArgs> ContentRendered =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.ContentRendered += x,
                x => _data.ContentRendered -= x);
    }
}
