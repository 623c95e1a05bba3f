/*
 * Exposes a CollectionView's current-item events as observables: CurrentChanging before the
 * current item moves and CurrentChanged after it has moved.
 */
using System;
using System.Reactive.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using _Data = System.Windows.Data;

namespace System.Windows.Data 
{
    public class RxCollectionViewEvents 
    {
        private readonly CollectionView _data;
        public RxCollectionViewEvents(CollectionView data)
        {
            _data = data;
        }
        public IObservable<EventArgs> CurrentChanged
        {
            get 
            {
                return Observable.FromEvent<EventHandler, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.CurrentChanged += x, 
                    x => _data.CurrentChanged -= x);
            }
        }
        public IObservable<System.ComponentModel.CurrentChangingEventArgs> CurrentChanging
        {
            get 
            {
                // The CurrentChangingEventArgs object reaches subscribers unchanged and
                // synchronously, so a subscriber can set e.Cancel in OnNext when the args are
                // cancelable; a scheduling operator in between would make that change too late.
                return Observable.FromEvent<System.ComponentModel.CurrentChangingEventHandler, System.ComponentModel.CurrentChangingEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.CurrentChanging += x, 
                    x => _data.CurrentChanging -= x);
            }
        }
    }
}
