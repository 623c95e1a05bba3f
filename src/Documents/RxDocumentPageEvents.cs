/*
 * Adapts one DocumentPage's PageDestroyed event into an observable: the constructor stores the
 * page, and the property builds a FromEvent wrapper that adds its handler on subscription and
 * removes it on disposal.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public class RxDocumentPageEvents
    {
        private readonly DocumentPage _data;

        public RxDocumentPageEvents(DocumentPage data)
        {
            _data = data;
        }

        /// <summary>
        /// The sender is dropped, so observers get only the EventArgs. Each read of this property
        /// returns a new observable with its own handler registration.
        /// </summary>
        public IObservable<EventArgs> PageDestroyed => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.PageDestroyed += x,
                                                                                                         x => _data.PageDestroyed -= x);
    }
}
