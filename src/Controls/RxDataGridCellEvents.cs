using System.Reactive.Linq;
using System.Windows.Controls;

namespace System.Windows.Controls
{
    /// <summary>
    /// Provides observable properties and events for a cell of a data grid.
    /// </summary>
    public class RxDataGridCellEvents : RxControlEvents
    {
        /// <summary>
        /// Every observable here attaches to this one cell, and the base class receives the same
        /// control.
        /// </summary>
        private readonly DataGridCell _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDataGridCellEvents"/> class.
        /// </summary>
        /// <param name="data">The control to which the properties and events relate.</param>
        public RxDataGridCellEvents(DataGridCell data)
            : base(data)
        {
            _data = data;
        }

        /// <summary>
        /// Gets event for Selected.
        /// </summary>
        public System.IObservable<System.Windows.RoutedEventArgs> Selected
        {
            get
            {
                // Selected and Unselected are routed events, and this handler is attached directly
                // to the cell, so it also receives these events bubbling up from the cell's
                // children.
                return Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                    eventHandler => new System.Windows.RoutedEventHandler((sender, e) => eventHandler(e)),
                    x => _data.Selected += x,
                    x => _data.Selected -= x);
            }
        }

        /// <summary>
        /// Gets event for Unselected.
        /// </summary>
        public System.IObservable<System.Windows.RoutedEventArgs> Unselected
        {
            get
            {
                return Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                    eventHandler => new System.Windows.RoutedEventHandler((sender, e) => eventHandler(e)),
                    x => _data.Unselected += x,
                    x => _data.Unselected -= x);
            }
        }
    }
}
