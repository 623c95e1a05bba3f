/*
 * Adapts an InputMethod's StateChanged event into an observable of
 * InputMethodStateChangedEventArgs, attaching a sender-dropping handler to the stored InputMethod
 * while a subscription lasts.
 */
using System.Reactive.Linq;

namespace System.Windows.Input
{
    public class RxInputMethodEvents
    {
        private readonly InputMethod _data;

        public RxInputMethodEvents(InputMethod data)
        {
            _data = data;
        }

        /// <summary>
        /// The args carry one flag per IME state, such as IsImeStateChanged, so filter on the flag
        /// of interest before reading the new state from the InputMethod.
        /// </summary>
        public IObservable<InputMethodStateChangedEventArgs> StateChanged => Observable.FromEvent<InputMethodStateChangedEventHandler, InputMethodStateChangedEventArgs>(
                                                                                                         eventHandler => new InputMethodStateChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.StateChanged += x,
                                                                                                         x => _data.StateChanged -= x);
    }
}
