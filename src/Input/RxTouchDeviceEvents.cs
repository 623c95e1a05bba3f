/*
 * Exposes a TouchDevice's Activated, Deactivated and Updated events as three observables of
 * EventArgs. Each property wraps its event with FromEvent, discarding the sender, adding the
 * handler to the stored device on subscription and removing it when the subscription is disposed.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public class RxTouchDeviceEvents
    {
        /// <summary>
        /// The device whose events are observed; it is dereferenced only inside the add and remove
        /// lambdas.
        /// </summary>
        private readonly TouchDevice _data;

        public RxTouchDeviceEvents(TouchDevice data)
        {
            _data = data;
        }

        /// <summary>
        /// Paired with Deactivated, this marks when the device starts taking part in touch input.
        /// </summary>
        public IObservable<EventArgs> Activated => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Activated += x,
                                                                                                         x => _data.Activated -= x);
        /// <summary>
        /// Every observable here yields bare EventArgs, so merging Activated and Deactivated needs
        /// a Select to tag which one fired.
        /// </summary>
        public IObservable<EventArgs> Deactivated => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Deactivated += x,
                                                                                                         x => _data.Deactivated -= x);
        /// <summary>
        /// Carries no position. Observers read the current point from the device, which works
        /// because OnNext runs synchronously while the event is being raised.
        /// </summary>
        public IObservable<EventArgs> Updated => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Updated += x,
                                                                                                         x => _data.Updated -= x);
    }
}
