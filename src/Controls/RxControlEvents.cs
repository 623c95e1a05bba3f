/*
 * Base wrapper for Control types: adds the double-click events to what RxFrameworkElementEvents
 * already exposes, and the calendar and context-menu wrappers derive from it.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    public class RxControlEvents : Windows.RxFrameworkElementEvents 
    {
        private readonly Control _data;
        public RxControlEvents(Control data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<Windows.Input.MouseButtonEventArgs> MouseDoubleClick 
        {
            get 
            {
                // Each subscription adds its own MouseButtonEventHandler and passes the args
                // object through unchanged, so a subscriber that sets e.Handled affects later
                // handlers of the same routed event.
                return Observable.FromEvent<Windows.Input.MouseButtonEventHandler, Windows.Input.MouseButtonEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.MouseDoubleClick += x, 
                    x => _data.MouseDoubleClick -= x);
            }
        }
        public IObservable<Windows.Input.MouseButtonEventArgs> PreviewMouseDoubleClick
        {
            get 
            {
                return Observable.FromEvent<Windows.Input.MouseButtonEventHandler, Windows.Input.MouseButtonEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.PreviewMouseDoubleClick += x, 
                    x => _data.PreviewMouseDoubleClick -= x);
            }
        }
    }
}
