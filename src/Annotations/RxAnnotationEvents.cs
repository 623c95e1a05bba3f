using System;
using System.Reactive.Linq;
using System.Windows.Annotations;

namespace System.Windows.Annotations
{
    /// <summary>
    /// RxAnnotationEvents class.
    /// </summary>
    public class RxAnnotationEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly Annotation _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxAnnotationEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public RxAnnotationEvents(Annotation data)
        {
            // No null check is made, so a null annotation only fails when a stream is first
            // subscribed. Each subscription attaches its own handler to the annotation and removes
            // it on dispose. Nothing is attached before someone subscribes. The sender is dropped,
            // so subscribers see only the arguments and cannot tell two annotations apart unless
            // the arguments say so.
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
    }
}
