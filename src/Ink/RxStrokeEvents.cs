/*
 * Exposes six Stroke events as observables, all built alike. FromEvent turns each observer
 * callback into the event's own delegate type, dropping the sender, and adds that delegate to the
 * stored stroke when subscribed and removes it on disposal. Reading a property builds a fresh
 * observable, so store it if several observers should share one handler.
 */
using System.Reactive.Linq;

namespace System.Windows.Ink
{
    public class RxStrokeEvents
    {
        /// <summary>
        /// The stroke whose events are bridged. It is read only inside the add and remove lambdas,
        /// so a null stroke fails when an observable is subscribed.
        /// </summary>
        private readonly Stroke _data;

        public RxStrokeEvents(Stroke data)
        {
            _data = data;
        }

        /// <summary>
        /// Attached to the stroke, not to a DrawingAttributes object, unlike
        /// RxDrawingAttributesEvents, whose target is fixed. The args carry PropertyGuid,
        /// PreviousValue and NewValue.
        /// </summary>
        public IObservable<PropertyDataChangedEventArgs> DrawingAttributesChanged => Observable.FromEvent<PropertyDataChangedEventHandler, PropertyDataChangedEventArgs>(
                                                                                                         eventHandler => new PropertyDataChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.DrawingAttributesChanged += x,
                                                                                                         x => _data.DrawingAttributesChanged -= x);
        /// <summary>
        /// Fires when the whole DrawingAttributes object is swapped rather than edited. The args
        /// hold PreviousDrawingAttributes and NewDrawingAttributes, which lets an observer move any
        /// DrawingAttributes-level subscription to the new object.
        /// </summary>
        public IObservable<DrawingAttributesReplacedEventArgs> DrawingAttributesReplaced => Observable.FromEvent<DrawingAttributesReplacedEventHandler, DrawingAttributesReplacedEventArgs>(
                                                                                                         eventHandler => new DrawingAttributesReplacedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.DrawingAttributesReplaced += x,
                                                                                                         x => _data.DrawingAttributesReplaced -= x);
        /// <summary>
        /// Carries bare EventArgs: observers learn only that the stroke's appearance changed and
        /// must query the stroke for details.
        /// </summary>
        public IObservable<EventArgs> Invalidated => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Invalidated += x,
                                                                                                         x => _data.Invalidated -= x);
        /// <summary>
        /// Reports custom property data on the stroke, with the same args shape as
        /// DrawingAttributesChanged.
        /// </summary>
        public IObservable<PropertyDataChangedEventArgs> PropertyDataChanged => Observable.FromEvent<PropertyDataChangedEventHandler, PropertyDataChangedEventArgs>(
                                                                                                         eventHandler => new PropertyDataChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PropertyDataChanged += x,
                                                                                                         x => _data.PropertyDataChanged -= x);
        /// <summary>
        /// Fires when points inside the current StylusPoints collection change, with no data in the
        /// args.
        /// </summary>
        public IObservable<EventArgs> StylusPointsChanged => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.StylusPointsChanged += x,
                                                                                                         x => _data.StylusPointsChanged -= x);
        /// <summary>
        /// Fires when the StylusPoints collection itself is replaced. The args expose the previous
        /// and new collections, so a stylus-point wrapper built on the old collection can be
        /// rebuilt on the new one.
        /// </summary>
        public IObservable<StylusPointsReplacedEventArgs> StylusPointsReplaced => Observable.FromEvent<StylusPointsReplacedEventHandler, StylusPointsReplacedEventArgs>(
                                                                                                         eventHandler => new StylusPointsReplacedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.StylusPointsReplaced += x,
                                                                                                         x => _data.StylusPointsReplaced -= x);
    }
}
