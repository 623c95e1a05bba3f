/*
 * Bridges an IncrementalStrokeHitTester's StrokeHit event to an observable of StrokeHitEventArgs,
 * with the handler attached for the span of each subscription.
 */
using System.Reactive.Linq;

namespace System.Windows.Ink
{
    public class RxIncrementalStrokeHitTesterEvents
    {
        private readonly IncrementalStrokeHitTester _data;

        public RxIncrementalStrokeHitTesterEvents(IncrementalStrokeHitTester data)
        {
            _data = data;
        }

        /// <summary>
        /// The args name the hit stroke in HitStroke and can produce the erase results. Since the
        /// sender is dropped, the tester itself is known only through the wrapper.
        /// </summary>
        public IObservable<StrokeHitEventArgs> StrokeHit => Observable.FromEvent<StrokeHitEventHandler, StrokeHitEventArgs>(
                                                                                                         eventHandler => new StrokeHitEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.StrokeHit += x,
                                                                                                         x => _data.StrokeHit -= x);
    }
}
