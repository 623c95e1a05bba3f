/*
 * Exposes a RoutedCommand's CanExecuteChanged event as an observable, adding the handler to the
 * stored command on subscription and removing it on disposal.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public class RxRoutedCommandEvents
    {
        private readonly RoutedCommand _data;

        public RxRoutedCommandEvents(RoutedCommand data)
        {
            _data = data;
        }

        /// <summary>
        /// The args are empty and the sender is dropped, so an observer must call CanExecute on the
        /// command itself to learn the new state.
        /// </summary>
        public IObservable<EventArgs> CanExecuteChanged => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.CanExecuteChanged += x,
                                                                                                         x => _data.CanExecuteChanged -= x);
    }
}
