/*
 * Exposes the two static registration events of BindingOperations as observables; because the
 * events are static there is no instance to wrap, so the class is static too.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Data = System.Windows.Data;

namespace System.Windows.Data 
{
    public static class Events 
    {
        public static IObservable<CollectionRegisteringEventArgs> BindingOperationsCollectionRegistering
        {
            get 
            {
                // Subscribing attaches a handler to a static event, which holds that handler, and
                // through it the observer, until the subscription is disposed, so long-lived
                // subscriptions keep their subscribers reachable.
                return Observable.FromEvent<EventHandler<CollectionRegisteringEventArgs>, CollectionRegisteringEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => BindingOperations.CollectionRegistering += x, 
                    x => BindingOperations.CollectionRegistering -= x);
            }
        }
        public static IObservable<CollectionViewRegisteringEventArgs> BindingOperationsCollectionViewRegistering
        {
            get 
            {
                return Observable.FromEvent<EventHandler<CollectionViewRegisteringEventArgs>, CollectionViewRegisteringEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => BindingOperations.CollectionViewRegistering += x, 
                    x => BindingOperations.CollectionViewRegistering -= x);
            }
        }
    }
}
