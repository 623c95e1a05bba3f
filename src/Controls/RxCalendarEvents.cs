/*
 * Wraps a Calendar so its date, display-mode and selection events can be consumed as observables,
 * on top of the control-level events inherited from RxControlEvents. Each property getter builds a
 * fresh observable; subscribing to it adds a handler to the calendar event and disposing the
 * subscription removes it, so nothing stays attached without a live subscription.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    public class RxCalendarEvents : RxControlEvents 
    {
        private readonly Calendar _data;
        /// <summary>
        /// The same instance goes to the base constructor and into _data; the local field keeps the
        /// Calendar type so these properties can reach the Calendar-only events.
        /// </summary>
        public RxCalendarEvents(Calendar data)
            : base(data) 
        {
            _data = data;
        }
        public IObservable<CalendarDateChangedEventArgs> DisplayDateChanged 
        {
            get 
            {
                return Observable.FromEvent<EventHandler<CalendarDateChangedEventArgs>, CalendarDateChangedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.DisplayDateChanged += x, 
                    x => _data.DisplayDateChanged -= x);
            }
        }
        public IObservable<CalendarModeChangedEventArgs> DisplayModeChanged 
        {
            get 
            {
                return Observable.FromEvent<EventHandler<CalendarModeChangedEventArgs>, CalendarModeChangedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.DisplayModeChanged += x, 
                    x => _data.DisplayModeChanged -= x);
            }
        }
        public IObservable<SelectionChangedEventArgs> SelectedDatesChanged 
        {
            get 
            {
                return Observable.FromEvent<EventHandler<SelectionChangedEventArgs>, SelectionChangedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.SelectedDatesChanged += x, 
                    x => _data.SelectedDatesChanged -= x);
            }
        }
        public IObservable<EventArgs> SelectionModeChanged 
        {
            get 
            {
                // SelectionModeChanged is declared with plain EventArgs, so subscribers get no old
                // or new mode and must read SelectionMode from the calendar.
                return Observable.FromEvent<EventHandler<EventArgs>, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.SelectionModeChanged += x, 
                    x => _data.SelectionModeChanged -= x);
            }
        }
    }
}
