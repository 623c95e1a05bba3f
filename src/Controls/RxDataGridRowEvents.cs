using System.Reactive.Linq;
using System.Windows.Controls;

namespace System.Windows.Controls
{
    /// <summary>
    /// Provides observable properties and events for a row of a data grid.
    /// </summary>
    public class RxDataGridRowEvents : RxControlEvents
    {
        /// <summary>
        /// Every observable here attaches to this one row, and the base class receives the same
        /// control.
        /// </summary>
        private readonly DataGridRow _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDataGridRowEvents"/> class.
        /// </summary>
        /// <param name="data">The control to which the properties and events relate.</param>
        public RxDataGridRowEvents(DataGridRow data)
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
                // These routed events are attached on the row itself, so selection events raised
                // by child elements and bubbling through the row reach these subscribers too.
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
