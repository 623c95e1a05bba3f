/*
 * Exposes the display, mode and selection events of a Calendar as observables of their argument
 * objects, on top of what the ControlEvents base provides. Each property builds a new observable
 * on every read, and the calendar gets a handler from here only while a subscription to it is
 * live.
 */
using System.Reactive.Linq;

namespace System.Windows.Controls;

public class CalendarEvents : ControlEvents
{
    private readonly Calendar _data;

    /// <summary>
    /// The same calendar goes to the base constructor and into the typed field, so the properties
    /// below can reach Calendar-specific events; a null calendar is not checked here.
    /// </summary>
    public CalendarEvents(Calendar data) : base(data)
    {
        _data = data;
    }

    /// <summary>
    /// The conversion lambda drops the sender and forwards only e, so subscribers see the arguments
    /// but not which calendar raised them.
    /// </summary>
    public IObservable<CalendarDateChangedEventArgs> DisplayDateChanged => Observable.FromEvent<EventHandler<CalendarDateChangedEventArgs>, CalendarDateChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.DisplayDateChanged += x,
            x => _data.DisplayDateChanged -= x);

    public IObservable<CalendarModeChangedEventArgs> DisplayModeChanged => Observable.FromEvent<EventHandler<CalendarModeChangedEventArgs>, CalendarModeChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.DisplayModeChanged += x,
            x => _data.DisplayModeChanged -= x);

    public IObservable<SelectionChangedEventArgs> SelectedDatesChanged => Observable.FromEvent<EventHandler<SelectionChangedEventArgs>, SelectionChangedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.SelectedDatesChanged += x,
            x => _data.SelectedDatesChanged -= x);

    public IObservable<EventArgs> SelectionModeChanged => Observable.FromEvent<EventHandler<EventArgs>, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.SelectionModeChanged += x,
            x => _data.SelectionModeChanged -= x);
}
