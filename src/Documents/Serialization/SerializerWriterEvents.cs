/*
 * Exposes the progress, completion, cancellation and print-ticket events of a SerializerWriter as
 * observables of their argument types. Only the wrapped writer is shared; every property read
 * creates a new observable, and the writer gets a handler from here only while that observable has
 * a subscriber.
 */
using System.Reactive.Linq;
using System.Windows.Documents.Serialization;

namespace System.Windows.Documents.Serialization;

public class SerializerWriterEvents
{
    private readonly SerializerWriter _data;

    public SerializerWriterEvents(SerializerWriter data)
    {
        _data = data;
    }

    /// <summary>
    /// None of these streams ever sends OnCompleted, so a subscriber waiting for the end of writing
    /// has to watch WritingCompleted or WritingCancelled and dispose its subscriptions itself.
    /// </summary>
    public IObservable<WritingCancelledEventArgs> WritingCancelled => Observable.FromEvent<WritingCancelledEventHandler, WritingCancelledEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.WritingCancelled += x,
            x => _data.WritingCancelled -= x);

    public IObservable<WritingCompletedEventArgs> WritingCompleted => Observable.FromEvent<WritingCompletedEventHandler, WritingCompletedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.WritingCompleted += x,
            x => _data.WritingCompleted -= x);

    /// <summary>
    /// Arguments are forwarded by reference, so a subscriber that sets values on the
    /// WritingPrintTicketRequiredEventArgs works on the same object the writer raised.
    /// </summary>
    public IObservable<WritingPrintTicketRequiredEventArgs> WritingPrintTicketRequired => Observable.FromEvent<WritingPrintTicketRequiredEventHandler, WritingPrintTicketRequiredEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.WritingPrintTicketRequired += x,
            x => _data.WritingPrintTicketRequired -= x);

    public IObservable<WritingProgressChangedEventArgs> WritingProgressChanged => Observable.FromEvent<WritingProgressChangedEventHandler, WritingProgressChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.WritingProgressChanged += x,
            x => _data.WritingProgressChanged -= x);
}
