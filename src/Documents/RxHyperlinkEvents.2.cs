using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    /// <summary>
    /// Adds hyperlink click and navigation-request streams to the content-element streams supplied
    /// by the base class.
    /// </summary>
    public class RxHyperlinkEvents : Windows.RxFrameworkContentElementEvents 
    {
        private readonly Hyperlink _data;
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
        /// <summary>
        /// Navigation is not performed by subscribing; the observable only reports the request
        /// carried in the event args.
        /// </summary>
        public IObservable<Windows.Navigation.RequestNavigateEventArgs> RequestNavigate
        {
            get 
            {
                return Observable.FromEvent<Windows.Navigation.RequestNavigateEventHandler, Windows.Navigation.RequestNavigateEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.RequestNavigate += x, 
                    x => _data.RequestNavigate -= x);
            }
        }
    }
}
