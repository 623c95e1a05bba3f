/*
 * Mirrors the five Timeline events as observables of EventArgs: Completed, the three Invalidated
 * events and RemoveRequested. These sit on top of the Freezable streams the base provides.
 * ClockEvents has the same five names, but here the handlers attach to the Timeline object itself
 * rather than to a Clock.
 */
using System.Reactive.Linq;

namespace System.Windows.Media.Animation
{
    /// <summary>
    /// Wraps a Timeline; Freezable events come from the RxFreezableEvents base, which is given the
    /// same timeline.
    /// </summary>
    public class TimelineEvents : RxFreezableEvents
    {
        /// <summary>
        /// A Timeline-typed reference is needed to reach these events, because they are members of
        /// Timeline and not of the base type's parameter.
        /// </summary>
        private readonly Timeline _data;

        public TimelineEvents(Timeline data) : base(data)
        {
            _data = data;
        }
        
        
        public IObservable<EventArgs> Completed
        {
             get
             {
                 // Because the sender is dropped, an observer cannot see which object raised
                 // Completed; only the args object arrives through OnNext.
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.Completed += x,
                        x => _data.Completed -= x);
             }
        }
        
        public IObservable<EventArgs> CurrentGlobalSpeedInvalidated
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.CurrentGlobalSpeedInvalidated += x,
                        x => _data.CurrentGlobalSpeedInvalidated -= x);
             }
        }
        
        public IObservable<EventArgs> CurrentStateInvalidated
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.CurrentStateInvalidated += x,
                        x => _data.CurrentStateInvalidated -= x);
             }
        }
        
        public IObservable<EventArgs> CurrentTimeInvalidated
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.CurrentTimeInvalidated += x,
                        x => _data.CurrentTimeInvalidated -= x);
             }
        }
        
        /// <summary>
        /// Like the other properties here, this returns a stream that never completes on its own. A
        /// subscriber must dispose its subscription to take the handler off the timeline.
        /// </summary>
        public IObservable<EventArgs> RemoveRequested
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.RemoveRequested += x,
                        x => _data.RemoveRequested -= x);
             }
        }
        
          
    }
}
