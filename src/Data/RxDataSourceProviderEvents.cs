/*
 * Exposes a DataSourceProvider's DataChanged event as an observable of plain EventArgs.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Data = System.Windows.Data;

namespace System.Windows.Data 
{
    public class RxDataSourceProviderEvents 
    {
        private readonly DataSourceProvider _data;
        public RxDataSourceProviderEvents(DataSourceProvider data)
        {
            _data = data;
        }
        public IObservable<EventArgs> DataChanged
        {
            get 
            {
                // The args carry no data, so a subscriber reads the provider's Data property for
                // the new value.
                return Observable.FromEvent<EventHandler, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.DataChanged += x, 
                    x => _data.DataChanged -= x);
            }
        }
    }
}
