/*
 * Turns the PropertyChanged event of a wrapped CalendarDateRange into an observable of its
 * arguments, attaching a handler on subscription and removing it on disposal.
 */
using System.ComponentModel;
using System.Reactive.Linq;

namespace System.Windows.Controls;

public class CalendarDateRangeEvents
{
    private readonly CalendarDateRange _data;

    public CalendarDateRangeEvents(CalendarDateRange data)
    {
        _data = data;
    }

    public IObservable<PropertyChangedEventArgs> PropertyChanged => Observable.FromEvent<PropertyChangedEventHandler, PropertyChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.PropertyChanged += x,
            x => _data.PropertyChanged -= x);
}
