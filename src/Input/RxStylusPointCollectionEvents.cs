/*
 * Wraps a StylusPointCollection so its Changed event can be consumed as an observable; the handler
 * is attached to that exact collection object while a subscription lasts.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public class RxStylusPointCollectionEvents
    {
        private readonly StylusPointCollection _data;

        public RxStylusPointCollectionEvents(StylusPointCollection data)
        {
            _data = data;
        }

        /// <summary>
        /// Bound to one collection: if a stroke's StylusPoints is replaced, this keeps reporting on
        /// the old collection, so rebuild the wrapper on StylusPointsReplaced.
        /// </summary>
        public IObservable<EventArgs> Changed => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Changed += x,
                                                                                                         x => _data.Changed -= x);
    }
}
