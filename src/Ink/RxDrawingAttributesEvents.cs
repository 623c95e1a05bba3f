/*
 * Exposes two DrawingAttributes events as observables of PropertyDataChangedEventArgs, each
 * attaching an adapter that drops the sender and forwards the args to the observer. Both are bound
 * to the single DrawingAttributes instance stored at construction.
 */
using System.Reactive.Linq;

namespace System.Windows.Ink
{
    public class RxDrawingAttributesEvents
    {
        /// <summary>
        /// Fixed for the wrapper's life: if a stroke later gets a different DrawingAttributes,
        /// subscriptions made through this wrapper keep watching the old object.
        /// </summary>
        private readonly DrawingAttributes _data;

        public RxDrawingAttributesEvents(DrawingAttributes data)
        {
            _data = data;
        }

        /// <summary>
        /// Raised for built-in attributes such as color or width. PropertyGuid names the attribute,
        /// and PreviousValue and NewValue hold its old and new values.
        /// </summary>
        public IObservable<PropertyDataChangedEventArgs> AttributeChanged => Observable.FromEvent<PropertyDataChangedEventHandler, PropertyDataChangedEventArgs>(
                                                                                                         eventHandler => new PropertyDataChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.AttributeChanged += x,
                                                                                                         x => _data.AttributeChanged -= x);
        /// <summary>
        /// Raised for custom property data, such as values added with AddPropertyData, with the
        /// same args shape as AttributeChanged.
        /// </summary>
        public IObservable<PropertyDataChangedEventArgs> PropertyDataChanged => Observable.FromEvent<PropertyDataChangedEventHandler, PropertyDataChangedEventArgs>(
                                                                                                         eventHandler => new PropertyDataChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PropertyDataChanged += x,
                                                                                                         x => _data.PropertyDataChanged -= x);
    }
}
