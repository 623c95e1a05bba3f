/*
 * Turns a StrokeCollection's PropertyDataChanged and StrokesChanged events into observables. Each
 * property builds a FromEvent wrapper whose conversion lambda drops the sender. Its add and remove
 * lambdas touch the stored collection only when a subscription starts or ends.
 */
using System.Reactive.Linq;

namespace System.Windows.Ink
{
    public class RxStrokeCollectionEvents
    {
        /// <summary>
        /// Dereferenced only on subscribe and dispose, so a null collection surfaces then.
        /// </summary>
        private readonly StrokeCollection _data;

        public RxStrokeCollectionEvents(StrokeCollection data)
        {
            _data = data;
        }

        /// <summary>
        /// Covers custom property data on the collection itself, not changes inside its strokes.
        /// </summary>
        public IObservable<PropertyDataChangedEventArgs> PropertyDataChanged => Observable.FromEvent<PropertyDataChangedEventHandler, PropertyDataChangedEventArgs>(
                                                                                                         eventHandler => new PropertyDataChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PropertyDataChanged += x,
                                                                                                         x => _data.PropertyDataChanged -= x);
        /// <summary>
        /// The args list the Added and Removed strokes for one change; a replacement reports both
        /// at once.
        /// </summary>
        public IObservable<StrokeCollectionChangedEventArgs> StrokesChanged => Observable.FromEvent<StrokeCollectionChangedEventHandler, StrokeCollectionChangedEventArgs>(
                                                                                                         eventHandler => new StrokeCollectionChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.StrokesChanged += x,
                                                                                                         x => _data.StrokesChanged -= x);
    }
}
