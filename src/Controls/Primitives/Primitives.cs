namespace System.Windows.Controls.Primitives
{
    using System;
    using System.Linq.Expressions;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Extension methods providing events for primitive controls.
    /// </summary>
    public static class EventExtensions
    {
        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxButtonBaseEvents object.</returns>
        public static RxButtonBaseEvents Events(this ButtonBase item) => new RxButtonBaseEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxDocumentPageViewEvents object.</returns>
        public static RxDocumentPageViewEvents Events(this DocumentPageView item) => new RxDocumentPageViewEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxDocumentViewerBaseEvents object.</returns>
        public static RxDocumentViewerBaseEvents Events(this DocumentViewerBase item) => new RxDocumentViewerBaseEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxPopupEvents object.</returns>
        public static RxPopupEvents Events(this Popup item) => new RxPopupEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxRangeBaseEvents object.</returns>
        public static RxRangeBaseEvents Events(this RangeBase item) => new RxRangeBaseEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxScrollBarEvents object.</returns>
        public static RxScrollBarEvents Events(this ScrollBar item) => new RxScrollBarEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxSelectorEvents object.</returns>
        public static RxSelectorEvents Events(this Selector item) => new RxSelectorEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxTextBoxBaseEvents object.</returns>
        public static RxTextBoxBaseEvents Events(this TextBoxBase item) => new RxTextBoxBaseEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxThumbEvents object.</returns>
        public static RxThumbEvents Events(this Thumb item) => new RxThumbEvents(item);

        /// <summary>
        /// Gets the Events object.
        /// </summary>
        /// <param name="item">The control.</param>
        /// <returns>A RxToggleButtonEvents object.</returns>
        public static RxToggleButtonEvents Events(this ToggleButton item) => new RxToggleButtonEvents(item);
    }

    /// <summary>
    /// Provide events for a ButtonBase control.
    /// </summary>
    public class RxButtonBaseEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the ButtonBase, also given to the base class. RxToggleButtonEvents
        /// derives from this class and keeps its own private field of the narrower type. The two
        /// fields do not conflict, because each is private to its own class. Click handlers are
        /// attached only while a subscription is live.
        /// </summary>
        private readonly ButtonBase _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxButtonBaseEvents"/> class.
        /// </summary>
        /// <param name="data">The ButtonBase instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxButtonBaseEvents(ButtonBase data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Gets click events.
        /// </summary>
        /// <value>The ClickEvent.</value>
        public IObservable<RoutedEventArgs> Click =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Click += x,
                x => _data.Click -= x);
    }

    /// <summary>
    /// Provide events for a DocumentPageView control.
    /// </summary>
    public class RxDocumentPageViewEvents : RxFrameworkElementEvents
    {
        /// <summary>
        /// Typed reference to the DocumentPageView. This class derives from
        /// RxFrameworkElementEvents, not RxControlEvents, so only events from that base are also
        /// available. PageConnected and PageDisconnected forward plain EventArgs and carry no
        /// information beyond the fact that the event occurred.
        /// </summary>
        private readonly DocumentPageView _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDocumentPageViewEvents"/> class.
        /// </summary>
        /// <param name="data">The DocumentPageView instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxDocumentPageViewEvents(DocumentPageView data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when this DocumentPageView is attached to the visual tree and Virtualization
        /// has been disabled by setting VirtualizingPanel.IsVirtualizing to false.
        /// </summary>
        /// <value>The PageConnectedEvent.</value>
        public IObservable<EventArgs> PageConnected =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.PageConnected += x,
                x => _data.PageConnected -= x);

        /// <summary>
        /// Raised when this DocumentPageView is detached from the visual tree and Virtualization
        /// has been disabled by setting VirtualizingPanel.IsVirtualizing to false.
        /// </summary>
        /// <value>The PageDisconnectedEvent.</value>
        public IObservable<EventArgs> PageDisconnected =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.PageDisconnected += x,
                x => _data.PageDisconnected -= x);
    }

    /// <summary>
    /// Provide events for a DocumentViewerBase control.
    /// </summary>
    public class RxDocumentViewerBaseEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the DocumentViewerBase. PageViewsChanged carries plain EventArgs, so
        /// a subscriber must read the viewer's page views itself to learn what changed.
        /// </summary>
        private readonly DocumentViewerBase _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDocumentViewerBaseEvents"/> class.
        /// </summary>
        /// <param name="data">The DocumentViewerBase instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxDocumentViewerBaseEvents(DocumentViewerBase data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the collection of page views changes.
        /// </summary>
        /// <value>The PageViewsChangedEvent.</value>
        public IObservable<EventArgs> PageViewsChanged =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.PageViewsChanged += x,
                x => _data.PageViewsChanged -= x);
    }

    /// <summary>
    /// Provide events for a Popup control.
    /// </summary>
    public class RxPopupEvents : RxFrameworkElementEvents
    {
        /// <summary>
        /// Typed reference to the Popup. This class derives from RxFrameworkElementEvents. Opened
        /// and Closed use plain EventHandler rather than routed events, so there is no Handled flag
        /// and no bubbling. Each subscription attaches and later removes its own handler.
        /// </summary>
        private readonly Popup _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxPopupEvents"/> class.
        /// </summary>
        /// <param name="data">The Popup instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxPopupEvents(Popup data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the popup is closed.
        /// </summary>
        /// <value>The ClosedEvent.</value>
        public IObservable<EventArgs> Closed =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Closed += x,
                x => _data.Closed -= x);

        /// <summary>
        /// Raised after the popup is opened.
        /// </summary>
        /// <value>The OpenedEvent.</value>
        public IObservable<EventArgs> Opened =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Opened += x,
                x => _data.Opened -= x);
    }

    /// <summary>
    /// Provide events for a RangeBase control.
    /// </summary>
    public class RxRangeBaseEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the RangeBase. ValueChanged forwards both the old and new double
        /// values. Because the handler runs synchronously, a subscriber that sets Value again
        /// raises ValueChanged re-entrantly within the same call chain.
        /// </summary>
        private readonly RangeBase _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxRangeBaseEvents"/> class.
        /// </summary>
        /// <param name="data">The RangeBase instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxRangeBaseEvents(RangeBase data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Occurs when the <see cref="P:System.Windows.Controls.Primitives.RangeBase.Value" /> property changes.
        /// </summary>
        /// <value>The ValueChangedEvent.</value>
#pragma warning disable CA1720 // Identifier contains type name
        public IObservable<RoutedPropertyChangedEventArgs<double>> ValueChanged =>
                    Observable.FromEvent<RoutedPropertyChangedEventHandler<double>, RoutedPropertyChangedEventArgs<double>>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.ValueChanged += x,
                        x => _data.ValueChanged -= x);
#pragma warning restore CA1720 // Identifier contains type name
    }

    /// <summary>
    /// Provide events for a ScrollBar control.
    /// </summary>
    public class RxScrollBarEvents : RxRangeBaseEvents
    {
        /// <summary>
        /// Typed reference to the ScrollBar. The private field of the same name in
        /// RxRangeBaseEvents is separate and not visible here. Both fields point to the same
        /// instance through the constructor chain. ValueChanged is inherited, and Scroll is added
        /// by this class.
        /// </summary>
        private readonly ScrollBar _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxScrollBarEvents"/> class.
        /// </summary>
        /// <param name="data">The ScrollBar instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxScrollBarEvents(ScrollBar data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the thumb is moved as a result of a drag operation.
        /// </summary>
        /// <value>The ScrollEvent.</value>
        public IObservable<ScrollEventArgs> Scroll =>
            Observable.FromEvent<ScrollEventHandler, ScrollEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Scroll += x,
                x => _data.Scroll -= x);
    }

    /// <summary>
    /// Provide events for a Selector control.
    /// </summary>
    public class RxSelectorEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the Selector. SelectionChanged is a routed event. It can bubble up
        /// from nested selectors inside item templates, so a subscriber may receive changes from
        /// controls other than this one.
        /// </summary>
        private readonly Selector _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxSelectorEvents"/> class.
        /// </summary>
        /// <param name="data">The Selector instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxSelectorEvents(Selector data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Gets selection changed events.
        /// </summary>
        /// <value>The SelectionChangedEvent.</value>
        public IObservable<SelectionChangedEventArgs> SelectionChanged =>
            Observable.FromEvent<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionChanged += x,
                x => _data.SelectionChanged -= x);
    }

    /// <summary>
    /// Provide events for a TextBoxBase control.
    /// </summary>
    public class RxTextBoxBaseEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the TextBoxBase. TextChanged and SelectionChanged are independent
        /// observables, and each attaches its own handler when subscribed. Both run synchronously
        /// on the raising thread, so a subscriber that edits the text raises TextChanged again
        /// re-entrantly.
        /// </summary>
        private readonly TextBoxBase _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxTextBoxBaseEvents"/> class.
        /// </summary>
        /// <param name="data">The TextBoxBase instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxTextBoxBaseEvents(TextBoxBase data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Gets selection events.
        /// </summary>
        /// <value>The SelectionChanged.</value>
        public IObservable<RoutedEventArgs> SelectionChanged =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionChanged += x,
                x => _data.SelectionChanged -= x);

        /// <summary>
        /// Occurs when text is changed in the text box.
        /// </summary>
        /// <value>The TextChanged event handler.</value>
        public IObservable<TextChangedEventArgs> TextChanged =>
            Observable.FromEvent<TextChangedEventHandler, TextChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.TextChanged += x,
                x => _data.TextChanged -= x);
    }

    /// <summary>
    /// Provide events for a Thumb control.
    /// </summary>
    public class RxThumbEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the Thumb. For one drag, DragStarted comes first, then zero or more
        /// DragDelta events, then DragCompleted. Each is a separate observable, so combining them
        /// into per-drag sequences is left to subscribers.
        /// </summary>
        private readonly Thumb _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxThumbEvents"/> class.
        /// </summary>
        /// <param name="data">The Thumb instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxThumbEvents(Thumb data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Occurs when the user drags a <see cref="T:System.Windows.Controls.Primitives.Thumb" /> control and releases the mouse button.
        /// </summary>
        /// <value>The DragCompleted Event.</value>
        public IObservable<DragCompletedEventArgs> DragCompleted =>
            Observable.FromEvent<DragCompletedEventHandler, DragCompletedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DragCompleted += x,
                x => _data.DragCompleted -= x);

        /// <summary>
        /// Occurs one or more times as the mouse moves while the <see cref="T:System.Windows.Controls.Primitives.Thumb" /> control has logical focus and mouse capture.
        /// </summary>
        /// <value>The DragDelta Event.</value>
        public IObservable<DragDeltaEventArgs> DragDelta =>
            Observable.FromEvent<DragDeltaEventHandler, DragDeltaEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DragDelta += x,
                x => _data.DragDelta -= x);

        /// <summary>
        /// Occurs when the <see cref="T:System.Windows.Controls.Primitives.Thumb" /> control receives logical focus and mouse capture.
        /// </summary>
        /// <value>The DragStarted Event.</value>
        public IObservable<DragStartedEventArgs> DragStarted =>
            Observable.FromEvent<DragStartedEventHandler, DragStartedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DragStarted += x,
                x => _data.DragStarted -= x);
    }

    /// <summary>
    /// Provide events for a ToggleButton control.
    /// </summary>
    public class RxToggleButtonEvents : RxButtonBaseEvents
    {
        /// <summary>
        /// Typed reference to the ToggleButton. Click comes from RxButtonBaseEvents. Checked,
        /// Unchecked and Indeterminate are separate observables, so a subscriber that needs the
        /// current state must merge them or read IsChecked itself.
        /// </summary>
        private readonly ToggleButton _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxToggleButtonEvents"/> class.
        /// </summary>
        /// <param name="data">The ToggleButton instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxToggleButtonEvents(ToggleButton data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Occurs when the toggle button is checked.
        /// </summary>
        /// <value>The Checked event.</value>
        public IObservable<RoutedEventArgs> Checked =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Checked += x,
                x => _data.Checked -= x);

        /// <summary>
        /// Occurs when the toggle button enters the indeterminate state.
        /// </summary>
        /// <value>The Indeterminate event.</value>
        public IObservable<RoutedEventArgs> Indeterminate =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Indeterminate += x,
                x => _data.Indeterminate -= x);

        /// <summary>
        /// Occurs when the toggle button is unchecked.
        /// </summary>
        /// <value>The Unchecked event.</value>
        public IObservable<RoutedEventArgs> Unchecked =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Unchecked += x,
                x => _data.Unchecked -= x);
    }
}
