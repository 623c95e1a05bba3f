/*
 * Wraps a ContextMenu's opening and closing routed events as observables of RoutedEventArgs,
 * extending ControlEvents.
 */
using System.Reactive.Linq;

namespace System.Windows.Controls;

public class ContextMenuEvents : ControlEvents
{
    private readonly ContextMenu _data;

    public ContextMenuEvents(ContextMenu data) : base(data)
    {
        _data = data;
    }

    /// <summary>
    /// Subscribing adds a handler to Closed and disposing the subscription removes it; until
    /// someone subscribes, the menu has no handler from here.
    /// </summary>
    public IObservable<RoutedEventArgs> Closed => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.Closed += x,
            x => _data.Closed -= x);

    public IObservable<RoutedEventArgs> Opened => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.Opened += x,
            x => _data.Opened -= x);
}
