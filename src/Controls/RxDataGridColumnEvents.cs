using System.Reactive.Linq;
using System.Windows.Controls;

namespace System.Windows.Controls
{
    /// <summary>
    /// Provides observable events for a column of a data grid.
    /// </summary>
    public class RxDataGridColumnEvents
    {
        /// <summary>
        /// This class has no base class because a column is not a control, so only the column's own
        /// events are exposed.
        /// </summary>
        private readonly DataGridColumn _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDataGridColumnEvents"/> class.
        /// </summary>
        /// <param name="data">The control to which the events relate.</param>
        public RxDataGridColumnEvents(DataGridColumn data)
        {
            // Every observable in this class attaches to this column, so subscribers see clipboard
            // activity only for cells in this one column.
            this._data = data;
        }

        /// <summary>
        /// Gets event for Copyingcellclipboardcontent.
        /// </summary>
        public System.IObservable<System.Windows.Controls.DataGridCellClipboardEventArgs> CopyingCellClipboardContent
        {
            get
            {
                // Subscribers can replace the content in these arguments before the grid copies
                // it, since they run synchronously during the raise.
                return Observable.FromEvent<System.EventHandler<System.Windows.Controls.DataGridCellClipboardEventArgs>, System.Windows.Controls.DataGridCellClipboardEventArgs>(
                    eventHandler => new System.EventHandler<System.Windows.Controls.DataGridCellClipboardEventArgs>((sender, e) => eventHandler(e)),
                    x => _data.CopyingCellClipboardContent += x,
                    x => _data.CopyingCellClipboardContent -= x);
            }
        }

        /// <summary>
        /// Gets event for Pastingcellclipboardcontent.
        /// </summary>
        public System.IObservable<System.Windows.Controls.DataGridCellClipboardEventArgs> PastingCellClipboardContent
        {
            get
            {
                // Pasting shares the argument type with copying, so only the event name in the add
                // and remove lambdas tells the two streams apart.
                return Observable.FromEvent<System.EventHandler<System.Windows.Controls.DataGridCellClipboardEventArgs>, System.Windows.Controls.DataGridCellClipboardEventArgs>(
                    eventHandler => new System.EventHandler<System.Windows.Controls.DataGridCellClipboardEventArgs>((sender, e) => eventHandler(e)),
                    x => _data.PastingCellClipboardContent += x,
                    x => _data.PastingCellClipboardContent -= x);
            }
        }
    }
}
