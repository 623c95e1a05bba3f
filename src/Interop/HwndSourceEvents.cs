/*
 * Exposes three HwndSource events, AutoResized, Disposed and SizeToContentChanged, as observables
 * whose items are the event argument objects, while the base class covers the events inherited
 * from PresentationSource. Each property only describes a subscription; the wrapped source is
 * touched only when an observer subscribes or disposes.
 */
using System.Reactive.Linq;

namespace System.Windows.Interop
{
    /// <summary>
    /// Wraps an HwndSource; the RxPresentationSourceEvents base gets the same instance for its own
    /// events.
    /// </summary>
    public class HwndSourceEvents : RxPresentationSourceEvents
    {
        /// <summary>
        /// Nothing in this class checks this reference for null, and every add and remove lambda
        /// below reads it.
        /// </summary>
        private readonly HwndSource _data;

        public HwndSourceEvents(HwndSource data) : base(data)
        {
            _data = data;
        }
        
        
        public IObservable<AutoResizedEventArgs> AutoResized
        {
             get
             {
                 // The conversion lambda adapts Rx's one-argument callback to the event's
                 // two-argument delegate by dropping the sender, so an observer that needs the
                 // source has to use the instance it wrapped.
                 return Observable.FromEvent<AutoResizedEventHandler, AutoResizedEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.AutoResized += x,
                        x => _data.AutoResized -= x);
             }
        }
        
        public IObservable<EventArgs> Disposed
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.Disposed += x,
                        x => _data.Disposed -= x);
             }
        }
        
        public IObservable<EventArgs> SizeToContentChanged
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.SizeToContentChanged += x,
                        x => _data.SizeToContentChanged -= x);
             }
        }
        
          
    }
}
