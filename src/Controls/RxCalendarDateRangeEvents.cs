/*
 * Exposes the PropertyChanged event of a CalendarDateRange as an observable of its event
 * arguments.
 */
using System;
using System.Reactive.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    /// <summary>
    /// Has no base wrapper class, so PropertyChanged is the only event offered here.
    /// </summary>
    public class RxCalendarDateRangeEvents 
    {
        private readonly CalendarDateRange _data;
        public RxCalendarDateRangeEvents(CalendarDateRange data)
        {
            _data = data;
        }
        public IObservable<System.ComponentModel.PropertyChangedEventArgs> PropertyChanged
        {
            get 
            {
                // The lambda builds a PropertyChangedEventHandler that drops the sender and
                // forwards only e, so a subscriber sees e.PropertyName but not which range raised
                // it.
                return Observable.FromEvent<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.PropertyChanged += x, 
                    x => _data.PropertyChanged -= x);
            }
        }
    }
}
