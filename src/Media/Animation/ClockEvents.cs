/*
 * Adapts five Clock events into observables of plain EventArgs: completion, removal requests and
 * three invalidation notices. There is no base class, so these five streams are all that this
 * wrapper offers. Every property follows the same pattern: a fresh observable whose add and remove
 * lambdas attach to and detach from the stored clock, with the sender discarded.
 */
using System.Reactive.Linq;

namespace System.Windows.Media.Animation
{
    public class ClockEvents
    {
        /// <summary>
        /// Held for the wrapper's lifetime; each live subscription keeps its own handler on this
        /// clock until it is disposed.
        /// </summary>
        private readonly Clock _data;

        public ClockEvents(Clock data)
        {
            _data = data;
        }
        
        
        public IObservable<EventArgs> Completed
        {
             get
             {
                 // Disposing the subscription runs the remove lambda with the same delegate that
                 // was added, which lets the event drop it. FromEvent never signals completion, so
                 // this stream stays open until disposed.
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
