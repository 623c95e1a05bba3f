using System;
using System.Reactive.Linq;
using System.Windows.Annotations.Storage;

namespace System.Windows.Annotations.Storage
{
    /// <summary>
    /// AnnotationStoreEvents class.
    /// </summary>
    public class AnnotationStoreEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly AnnotationStore _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnnotationStoreEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public AnnotationStoreEvents(AnnotationStore data)
        {
            // No null check is made, so a null store only fails when a stream is first subscribed.
            // Each subscription attaches a separate handler and removes it on dispose. Two
            // subscribers to StoreContentChanged therefore register two handlers on the store. The
            // sender is dropped, so only the event arguments reach subscribers. A subscription
            // that is never disposed keeps its handler on the store, and the handler holds a
            // reference to the subscriber for as long as the store lives.
            _data = data;
        }

        /// <summary>
        /// Gets the anchor changed.
        /// </summary>
        /// <value>The anchor changed.</value>
        public IObservable<AnnotationResourceChangedEventArgs> AnchorChanged => Observable.FromEvent<AnnotationResourceChangedEventHandler, AnnotationResourceChangedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.AnchorChanged += x, x => _data.AnchorChanged -= x);

        /// <summary>
        /// Gets the author changed.
        /// </summary>
        /// <value>The author changed.</value>
        public IObservable<AnnotationAuthorChangedEventArgs> AuthorChanged => Observable.FromEvent<AnnotationAuthorChangedEventHandler, AnnotationAuthorChangedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.AuthorChanged += x, x => _data.AuthorChanged -= x);

        /// <summary>
        /// Gets the cargo changed.
        /// </summary>
        /// <value>The cargo changed.</value>
        public IObservable<AnnotationResourceChangedEventArgs> CargoChanged => Observable.FromEvent<AnnotationResourceChangedEventHandler, AnnotationResourceChangedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.CargoChanged += x, x => _data.CargoChanged -= x);

        /// <summary>
        /// Gets the store content changed.
        /// </summary>
        /// <value>The store content changed.</value>
        public IObservable<StoreContentChangedEventArgs> StoreContentChanged => Observable.FromEvent<StoreContentChangedEventHandler, StoreContentChangedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.StoreContentChanged += x, x => _data.StoreContentChanged -= x);
    }
}
