/*
 * Turns an InputManager's seven events into observables, one property each. Every property builds
 * a FromEvent wrapper that converts the observer callback into the event's delegate and drops the
 * sender. It adds that delegate to the stored manager on subscription and removes it on disposal.
 * OnNext runs synchronously inside the raising call, so anything an observer does to the args,
 * such as cancelling, is seen by the input pipeline that continues afterwards.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public class RxInputManagerEvents
    {
        /// <summary>
        /// The manager whose events are bridged, read only when a subscription starts or ends; a
        /// null manager surfaces as an exception on subscribe.
        /// </summary>
        private readonly InputManager _data;

        public RxInputManagerEvents(InputManager data)
        {
            _data = data;
        }

        /// <summary>
        /// The args are empty and the sender is dropped, so the observer has only the signal that
        /// menu mode was entered.
        /// </summary>
        public IObservable<EventArgs> EnterMenuMode => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.EnterMenuMode += x,
                                                                                                         x => _data.EnterMenuMode -= x);
        /// <summary>
        /// The args are empty. The notification arrives on whatever thread the manager raises it
        /// from, since FromEvent adds no scheduling.
        /// </summary>
        public IObservable<EventArgs> HitTestInvalidatedAsync => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.HitTestInvalidatedAsync += x,
                                                                                                         x => _data.HitTestInvalidatedAsync -= x);
        /// <summary>
        /// Counterpart of EnterMenuMode. Merging the two gives a stream of menu-mode transitions,
        /// but the args do not tell them apart, so tag each with Select before merging.
        /// </summary>
        public IObservable<EventArgs> LeaveMenuMode => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.LeaveMenuMode += x,
                                                                                                         x => _data.LeaveMenuMode -= x);
        /// <summary>
        /// Raised after PreNotifyInput for the same input item. The args expose StagingItem and
        /// InputManager but, unlike the process-input args, offer no Cancel.
        /// </summary>
        public IObservable<NotifyInputEventArgs> PostNotifyInput => Observable.FromEvent<NotifyInputEventHandler, NotifyInputEventArgs>(
                                                                                                         eventHandler => new NotifyInputEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PostNotifyInput += x,
                                                                                                         x => _data.PostNotifyInput -= x);
        /// <summary>
        /// Last of the four per-item events. The args offer PushInput, PeekInput and PopInput for
        /// adding or inspecting staged input.
        /// </summary>
        public IObservable<ProcessInputEventArgs> PostProcessInput => Observable.FromEvent<ProcessInputEventHandler, ProcessInputEventArgs>(
                                                                                                         eventHandler => new ProcessInputEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PostProcessInput += x,
                                                                                                         x => _data.PostProcessInput -= x);
        /// <summary>
        /// Raised after PreProcessInput and before PostNotifyInput. An observer that adds ObserveOn
        /// would see the item only after the manager has moved on.
        /// </summary>
        public IObservable<NotifyInputEventArgs> PreNotifyInput => Observable.FromEvent<NotifyInputEventHandler, NotifyInputEventArgs>(
                                                                                                         eventHandler => new NotifyInputEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PreNotifyInput += x,
                                                                                                         x => _data.PreNotifyInput -= x);
        /// <summary>
        /// First event for each input item. Calling Cancel on the args stops the item, which works
        /// only because the observer runs before this event returns.
        /// </summary>
        public IObservable<PreProcessInputEventArgs> PreProcessInput => Observable.FromEvent<PreProcessInputEventHandler, PreProcessInputEventArgs>(
                                                                                                         eventHandler => new PreProcessInputEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PreProcessInput += x,
                                                                                                         x => _data.PreProcessInput -= x);
    }
}
