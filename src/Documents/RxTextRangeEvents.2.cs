using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    /// <summary>
    /// TextRange is not an element, so this wrapper has no base class and exposes only the range's
    /// Changed event.
    /// </summary>
    public class RxTextRangeEvents 
    {
        private readonly TextRange _data;
        public RxTextRangeEvents(TextRange data)
        {
            _data = data;
        }
        public IObservable<EventArgs> Changed
        {
            get 
            {
                // Each subscription adds its own handler; two subscribers mean two handlers on the
                // same range.
                return Observable.FromEvent<EventHandler, EventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.Changed += x, 
                    x => _data.Changed -= x);
            }
        }
    }
}
