/*
 * Turns a CollectionViewSource's Filter event into an observable of FilterEventArgs.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Data = System.Windows.Data;

namespace System.Windows.Data 
{
    public class RxCollectionViewSourceEvents 
    {
        private readonly CollectionViewSource _data;
        public RxCollectionViewSourceEvents(CollectionViewSource data)
        {
            _data = data;
        }
        public IObservable<FilterEventArgs> Filter
        {
            get 
            {
                // The view reads e.Accepted once the handler returns, so subscribers must set it
                // directly in OnNext; moving that work to another scheduler leaves the default in
                // place.
                return Observable.FromEvent<FilterEventHandler, FilterEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.Filter += x, 
                    x => _data.Filter -= x);
            }
        }
    }
}
