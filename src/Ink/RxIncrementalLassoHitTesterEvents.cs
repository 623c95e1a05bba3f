/*
 * Adapts an IncrementalLassoHitTester's SelectionChanged event into an observable; the handler is
 * added to the tester when subscribed and removed when the subscription is disposed.
 */
using System.Reactive.Linq;

namespace System.Windows.Ink
{
    public class RxIncrementalLassoHitTesterEvents
    {
        private readonly IncrementalLassoHitTester _data;

        public RxIncrementalLassoHitTesterEvents(IncrementalLassoHitTester data)
        {
            _data = data;
        }

        /// <summary>
        /// The sender is discarded. Each OnNext carries SelectedStrokes and DeselectedStrokes for
        /// the latest change, and it runs synchronously inside the call that raised the event.
        /// </summary>
        public IObservable<LassoSelectionChangedEventArgs> SelectionChanged => Observable.FromEvent<LassoSelectionChangedEventHandler, LassoSelectionChangedEventArgs>(
                                                                                                         eventHandler => new LassoSelectionChangedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.SelectionChanged += x,
                                                                                                         x => _data.SelectionChanged -= x);
    }
}
