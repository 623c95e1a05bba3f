/*
 * Exposes a Hyperlink's Click and RequestNavigate events as observables, extending the
 * content-element events of RxFrameworkContentElementEvents.
 */
using System.Reactive.Linq;
using System.Windows.Navigation;

namespace System.Windows.Documents;

public class HyperlinkEvents : RxFrameworkContentElementEvents
{
    private readonly Hyperlink _data;

    public HyperlinkEvents(Hyperlink data) : base(data)
    {
        _data = data;
    }

    public IObservable<RoutedEventArgs> Click => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.Click += x,
            x => _data.Click -= x);

    /// <summary>
    /// RequestNavigateEventArgs comes from System.Windows.Navigation, which is why that namespace
    /// is imported; the sender is dropped here just as for Click.
    /// </summary>
    public IObservable<RequestNavigateEventArgs> RequestNavigate => Observable.FromEvent<RequestNavigateEventHandler, RequestNavigateEventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.RequestNavigate += x,
            x => _data.RequestNavigate -= x);
}
