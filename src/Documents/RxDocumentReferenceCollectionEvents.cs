/*
 * Exposes a DocumentReferenceCollection's CollectionChanged event as an observable of
 * NotifyCollectionChangedEventArgs, attaching the handler to the stored collection on subscription
 * and detaching it on disposal.
 */
using System.Collections.Specialized;
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public class RxDocumentReferenceCollectionEvents
    {
        private readonly DocumentReferenceCollection _data;

        public RxDocumentReferenceCollectionEvents(DocumentReferenceCollection data)
        {
            _data = data;
        }

        /// <summary>
        /// Only the args reach observers, so read Action, NewItems and NewStartingIndex from them.
        /// Observers of one returned instance share one underlying handler, while each property
        /// read creates a separate registration.
        /// </summary>
        public IObservable<NotifyCollectionChangedEventArgs> CollectionChanged => Observable.FromEvent<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                                                                                                         eventHandler => new NotifyCollectionChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.CollectionChanged += x,
                                                                                                         x => _data.CollectionChanged -= x);
    }
}
