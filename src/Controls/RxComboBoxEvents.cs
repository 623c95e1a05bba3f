/*
 * Adds the ComboBox drop-down open and close events as observables to the selector events provided
 * by the RxSelectorEvents base.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    public class RxComboBoxEvents : Primitives.RxSelectorEvents 
    {
        private readonly ComboBox _data;
        /// <summary>
        /// Passes the combo box to the selector base and keeps its own ComboBox-typed reference for
        /// the drop-down events.
        /// </summary>
        public RxComboBoxEvents(ComboBox data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<EventArgs> DropDownClosed 
        {
            get 
            {
                // These events use the non-generic EventHandler, so each notification carries only
                // EventArgs with no drop-down state.
                return Observable.FromEvent<EventHandler, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.DropDownClosed += x, 
                    x => _data.DropDownClosed -= x);
            }
        }
        public IObservable<EventArgs> DropDownOpened
        {
            get 
            {
                return Observable.FromEvent<EventHandler, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.DropDownOpened += x, 
                    x => _data.DropDownOpened -= x);
            }
        }
    }
}
