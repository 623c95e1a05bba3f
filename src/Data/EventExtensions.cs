/*
 * Adds Events() extension methods for the three WPF data classes here, each returning a new
 * wrapper that exposes the object's events as observables; no handler is attached until a returned
 * observable is subscribed.
 */
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Data = System.Windows.Data;

namespace System.Windows.Data 
{
    public static class EventExtensions 
    {
        public static RxCollectionViewEvents Events(this CollectionView item)
        {
            return new RxCollectionViewEvents(item);
        }
        public static RxCollectionViewSourceEvents Events(this CollectionViewSource item)
        {
            return new RxCollectionViewSourceEvents(item);
        }
        public static RxDataSourceProviderEvents Events(this DataSourceProvider item)
        {
            return new RxDataSourceProviderEvents(item);
        }
    }
}
