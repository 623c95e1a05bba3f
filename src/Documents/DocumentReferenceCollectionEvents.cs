/*
 * Wraps the CollectionChanged event of a DocumentReferenceCollection as an observable of
 * NotifyCollectionChangedEventArgs, so changes to the collection can be consumed with Rx operators
 * rather than a hand-written event handler.
 */
using System.Collections.Specialized;
using System.Reactive.Linq;

namespace System.Windows.Documents;

public class DocumentReferenceCollectionEvents
{
    private readonly DocumentReferenceCollection _data;

    public DocumentReferenceCollectionEvents(DocumentReferenceCollection data)
    {
        _data = data;
    }

    public IObservable<NotifyCollectionChangedEventArgs> CollectionChanged => Observable.FromEvent<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.CollectionChanged += x,
            x => _data.CollectionChanged -= x);
}
