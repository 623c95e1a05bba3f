namespace System.Windows.Annotations
{
    using System.Windows.Annotations;

    /// <summary>
    /// An Annotation Event module.
    /// </summary>
    public static class EventExtensions
    {
        /// <summary>
        /// Gets the events.
        /// </summary>
        /// <param name="item">An Annotation object.</param>
        /// <returns>A RxAnnotationEvents object.</returns>
        public static RxAnnotationEvents Events(this Annotation item) => new RxAnnotationEvents(item);
    }
}
