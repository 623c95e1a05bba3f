/*
 * Exposes a TextRange's Changed event as an observable of EventArgs; the sequence never completes
 * on its own and ends only on unsubscription.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents;

public class TextRangeEvents
{
    private readonly TextRange _data;

    public TextRangeEvents(TextRange data)
    {
        _data = data;
    }

    public IObservable<EventArgs> Changed => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.Changed += x,
            x => _data.Changed -= x);
}
