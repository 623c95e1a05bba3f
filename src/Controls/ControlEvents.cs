/*
 * Base for control wrappers such as CalendarEvents and ContextMenuEvents: exposes a Control's
 * double-click events as observables of MouseButtonEventArgs, on top of RxFrameworkElementEvents.
 */
using System.Reactive.Linq;
using System.Windows.Input;

namespace System.Windows.Controls;

public class ControlEvents : RxFrameworkElementEvents
{
    private readonly Control _data;

    public ControlEvents(Control data) : base(data)
    {
        _data = data;
    }

    public IObservable<MouseButtonEventArgs> MouseDoubleClick => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.MouseDoubleClick += x,
            x => _data.MouseDoubleClick -= x);

    /// <summary>
    /// Same wiring as MouseDoubleClick but bound to the preview event, which WPF raises before the
    /// bubbling one for the same double click.
    /// </summary>
    public IObservable<MouseButtonEventArgs> PreviewMouseDoubleClick => Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.PreviewMouseDoubleClick += x,
            x => _data.PreviewMouseDoubleClick -= x);
}
