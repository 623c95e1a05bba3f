using System;
using System.Reactive.Linq;
using System.Windows;

namespace System.Windows.Controls.Primitives
{
    /// <summary>
    /// ToggleButtonEvents class.
    /// Implements the <see cref="RxButtonBaseEvents" />
    /// </summary>
    /// <seealso cref="RxButtonBaseEvents" />
    public class ToggleButtonEvents : RxButtonBaseEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly ToggleButton _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="ToggleButtonEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public ToggleButtonEvents(ToggleButton data) : base(data)
        {
            // The same instance is stored here and passed to the base class. No null check is
            // made, so a null control only fails when a stream is first subscribed and the handler
            // is attached. Each subscription to Checked, Indeterminate or Unchecked adds its own
            // handler and removes it on dispose. The sender is dropped, so only the routed event
            // arguments reach subscribers.
            _data = data;
        }

        /// <summary>
        /// Gets the checked.
        /// </summary>
        /// <value>The checked.</value>
        public IObservable<RoutedEventArgs> Checked => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.Checked += x, x => _data.Checked -= x);

        /// <summary>
        /// Gets the indeterminate.
        /// </summary>
        /// <value>The indeterminate.</value>
        public IObservable<RoutedEventArgs> Indeterminate => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.Indeterminate += x, x => _data.Indeterminate -= x);

        /// <summary>
        /// Gets the unchecked.
        /// </summary>
        /// <value>The unchecked.</value>
        public IObservable<RoutedEventArgs> Unchecked => Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.Unchecked += x, x => _data.Unchecked -= x);
    }
}
