/*
 * Offers two static events as static observables. With no instance to wrap, the add and remove
 * lambdas target the static events directly, and each property read yields a new observable with
 * its own registration.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public static class Events
    {
        /// <summary>
        /// CommandManager keeps RequerySuggested handlers by weak reference, so hold on to the
        /// subscription for as long as notifications are wanted. The args are empty.
        /// </summary>
        public static IObservable<EventArgs> CommandManagerRequerySuggested => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => CommandManager.RequerySuggested += x,
                                                                                                         x => CommandManager.RequerySuggested -= x);
        /// <summary>
        /// The args expose the frame's touch points through GetTouchPoints and
        /// GetPrimaryTouchPoint, which take the element that positions are measured against.
        /// </summary>
        public static IObservable<TouchFrameEventArgs> TouchFrameReported => Observable.FromEvent<TouchFrameEventHandler, TouchFrameEventArgs>(
                                                                                                         eventHandler => new TouchFrameEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => Touch.FrameReported += x,
                                                                                                         x => Touch.FrameReported -= x);
    }
}
