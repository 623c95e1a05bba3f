/*
 * Exposes the four events a SerializerWriter raises while writing, for cancellation, completion,
 * print-ticket requests and progress, as observables of their argument types. The class has no
 * base wrapper and keeps the writer in _data; each getter builds a new observable whose
 * subscriptions attach and detach their own handler.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Serialization = System.Windows.Documents.Serialization;

namespace System.Windows.Documents.Serialization 
{
    public class RxSerializerWriterEvents 
    {
        private readonly SerializerWriter _data;
        public RxSerializerWriterEvents(SerializerWriter data)
        {
            _data = data;
        }
        public IObservable<WritingCancelledEventArgs> WritingCancelled 
        {
            get 
            {
                // These sequences never complete on their own, even after WritingCompleted or
                // WritingCancelled, so a subscriber must dispose the subscription to detach its
                // handler.
                return Observable.FromEvent<WritingCancelledEventHandler, WritingCancelledEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.WritingCancelled += x, 
                    x => _data.WritingCancelled -= x);
            }
        }
        public IObservable<WritingCompletedEventArgs> WritingCompleted 
        {
            get 
            {
                return Observable.FromEvent<WritingCompletedEventHandler, WritingCompletedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.WritingCompleted += x, 
                    x => _data.WritingCompleted -= x);
            }
        }
        public IObservable<WritingPrintTicketRequiredEventArgs> WritingPrintTicketRequired 
        {
            get 
            {
                // The handler calls OnNext synchronously, so any value a subscriber sets on the
                // args, such as a print ticket, is in place before the raising code continues.
                return Observable.FromEvent<WritingPrintTicketRequiredEventHandler, WritingPrintTicketRequiredEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.WritingPrintTicketRequired += x, 
                    x => _data.WritingPrintTicketRequired -= x);
            }
        }
        public IObservable<WritingProgressChangedEventArgs> WritingProgressChanged 
        {
            get 
            {
                return Observable.FromEvent<WritingProgressChangedEventHandler, WritingProgressChangedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.WritingProgressChanged += x, 
                    x => _data.WritingProgressChanged -= x);
            }
        }
    }
}
