/*
 * Exposes a Hyperlink's RequestNavigate routed event as an observable of RequestNavigateEventArgs,
 * adding the handler through the event's CLR wrapper on subscription and removing it on disposal.
 */
using System.Reactive.Linq;
using System.Windows.Navigation;

namespace System.Windows.Documents
{
    public partial class RxHyperlinkEvents
    {
        private readonly Hyperlink _data;

        /// <summary>
        /// The CLR wrapper does not receive routed events already marked handled. Setting Handled
        /// on the args inside OnNext takes effect, because delivery is synchronous.
        /// </summary>
        public IObservable<RequestNavigateEventArgs> RequestNavigate => Observable.FromEvent<RequestNavigateEventHandler, RequestNavigateEventArgs>(
                                                                                                         eventHandler => new RequestNavigateEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.RequestNavigate += x,
                                                                                                         x => _data.RequestNavigate -= x);
    }
}
