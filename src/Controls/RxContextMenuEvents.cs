/*
 * Exposes a ContextMenu's Opened and Closed routed events as observables, alongside the control
 * events inherited from RxControlEvents.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    public class RxContextMenuEvents : RxControlEvents 
    {
        private readonly ContextMenu _data;
        public RxContextMenuEvents(ContextMenu data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<Windows.RoutedEventArgs> Closed 
        {
            get 
            {
                // The sender is dropped, but the RoutedEventArgs still carry Source and
                // OriginalSource for subscribers that need the event's origin.
                return Observable.FromEvent<Windows.RoutedEventHandler, Windows.RoutedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.Closed += x, 
                    x => _data.Closed -= x);
            }
        }
        /// <summary>
        /// Opened and Closed are separate sequences, so pairing an open with its close is left to
        /// the subscriber, for example by combining the two.
        /// </summary>
        public IObservable<Windows.RoutedEventArgs> Opened
        {
            get 
            {
                return Observable.FromEvent<Windows.RoutedEventHandler, Windows.RoutedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.Opened += x, 
                    x => _data.Opened -= x);
            }
        }
    }
}
