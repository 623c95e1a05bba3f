/*
 * Exposes a Hyperlink's Click routed event as an observable, on top of the content-element events
 * from RxFrameworkContentElementEvents.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    public partial class RxHyperlinkEvents : Windows.RxFrameworkContentElementEvents 
    {
        /// <summary>
        /// The hyperlink goes to the base wrapper and into _data, which Click reads.
        /// </summary>
        public RxHyperlinkEvents(Hyperlink data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<Windows.RoutedEventArgs> Click 
        {
            get 
            {
                return Observable.FromEvent<Windows.RoutedEventHandler, Windows.RoutedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.Click += x, 
                    x => _data.Click -= x);
            }
        }
    }
}
