/*
 * Wraps one TextRange so that its Changed event can be observed: the constructor stores the range,
 * and the Changed property wires a handler to it for each subscription.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public class RxTextRangeEvents
    {
        private readonly TextRange _data;

        public RxTextRangeEvents(TextRange data)
        {
            _data = data;
        }

        /// <summary>
        /// Observers get the bare EventArgs; to read the new content, query the TextRange the
        /// wrapper was created for.
        /// </summary>
        public IObservable<EventArgs> Changed => Observable.FromEvent<EventHandler, EventArgs>(
                                                                                                         eventHandler => new EventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.Changed += x,
                                                                                                         x => _data.Changed -= x);
    }
}
