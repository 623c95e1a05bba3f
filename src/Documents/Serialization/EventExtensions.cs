/*
 * Adds an Events() extension to SerializerWriter that returns a new RxSerializerWriterEvents
 * wrapper around it on each call.
 */
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Serialization = System.Windows.Documents.Serialization;

namespace System.Windows.Documents.Serialization 
{
    public static class EventExtensions 
    {
        public static RxSerializerWriterEvents Events(this SerializerWriter item)
        {
            return new RxSerializerWriterEvents(item);
        }
    }
}
