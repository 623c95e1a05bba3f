/*
 * Turns the IsFrontBufferAvailableChanged event of one D3DImage into an observable of its change
 * arguments. It sits alongside the Freezable streams that the base class supplies.
 */
using System.Reactive.Linq;

namespace System.Windows.Interop
{
    /// <summary>
    /// Wraps a D3DImage; Freezable events come from the RxFreezableEvents base through the same
    /// image.
    /// </summary>
    public class D3DImageEvents : RxFreezableEvents
    {
        private readonly D3DImage _data;

        public D3DImageEvents(D3DImage data) : base(data)
        {
            _data = data;
        }
        
        
        /// <summary>
        /// Each read builds a new observable. The handler goes onto the image only when someone
        /// subscribes and comes off when that subscription is disposed, so reading the property
        /// alone attaches nothing.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsFrontBufferAvailableChanged
        {
             get
             {
                 return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.IsFrontBufferAvailableChanged += x,
                        x => _data.IsFrontBufferAvailableChanged -= x);
             }
        }
        
          
    }
}
