namespace System.Windows.Controls
{
    using System;
    using System.Linq.Expressions;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;

    /// <summary>
    /// Provide scroll data for a ScrollViewer control.
    /// </summary>
    public class RxScrollViewerEvents : RxControlEvents
    {
        /// <summary>
        /// Holds the same ScrollViewer passed to the base constructor, kept with its specific type
        /// so ScrollChanged can be reached without a cast. Each read of ScrollChanged builds a new
        /// observable. Nothing is attached to the control until someone subscribes. Each subscriber
        /// gets its own handler, which is removed when that subscription is disposed. The sender is
        /// dropped and only the event arguments are forwarded, so subscribers that need the source
        /// must capture the control themselves.
        /// </summary>
        private readonly ScrollViewer _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxScrollViewerEvents"/> class.
        /// </summary>
        /// <param name="data">The ScrollViewer instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxScrollViewerEvents(ScrollViewer data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the scroll position or extent changes.
        /// </summary>
        /// <value>The ScrollChangedEvent.</value>
        public IObservable<ScrollChangedEventArgs> ScrollChanged =>
            Observable.FromEvent<ScrollChangedEventHandler, ScrollChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ScrollChanged += x,
                x => _data.ScrollChanged -= x);
    }

    /// <summary>
    /// Provide events for a ToolTip control.
    /// </summary>
    public class RxToolTipEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the ToolTip, also handed to the base class. Closed and Opened each
        /// attach a separate handler per subscription and detach it on disposal. Subscribing to
        /// both therefore adds two handlers. The forwarded RoutedEventArgs is the live routed-event
        /// object, so a subscriber that sets Handled changes how the event continues to route.
        /// </summary>
        private readonly ToolTip _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxToolTipEvents"/> class.
        /// </summary>
        /// <param name="data">The ToolTip instance.</param>
#pragma warning disable CC0021 // Use nameof .Used in Fody weaving.
        public RxToolTipEvents(ToolTip data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the tooltip is closed.
        /// </summary>
        /// <value>The ClosedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Closed =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Closed += x,
                x => _data.Closed -= x);

        /// <summary>
        /// Raised when the tooltip is opened.
        /// </summary>
        /// <value>The IsOpenedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Opened =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Opened += x,
                x => _data.Opened -= x);
    }

    /// <summary>
    /// Provide events for a TreeView control.
    /// </summary>
    public class RxTreeViewEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the TreeView for SelectedItemChanged. The old and new values arrive
        /// as object, so subscribers must cast them. Either value may be null, for example when
        /// nothing was selected before. Handlers run synchronously on the thread that raises the
        /// event, in the order they were attached.
        /// </summary>
        private readonly TreeView _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxTreeViewEvents"/> class.
        /// </summary>
        /// <param name="data">The TreeView instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxTreeViewEvents(TreeView data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the selected item changes.
        /// </summary>
        /// <value>The SelectedItemChangedEvent.</value>
        public IObservable<System.Windows.RoutedPropertyChangedEventArgs<object>> SelectedItemChanged =>
            Observable.FromEvent<System.Windows.RoutedPropertyChangedEventHandler<object>, System.Windows.RoutedPropertyChangedEventArgs<object>>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectedItemChanged += x,
                x => _data.SelectedItemChanged -= x);
    }

    /// <summary>
    /// Provide events for a TreeViewItem control.
    /// </summary>
    public class RxTreeViewItemEvents : RxControlEvents
    {
        /// <summary>
        /// Typed reference to the TreeViewItem. These are routed events and can bubble up from
        /// nested items. A subscription on a parent item may therefore see events whose source is a
        /// child. Check the arguments' source when only this item matters. Each property read
        /// creates a fresh observable, and the handler is detached when the subscription is
        /// disposed.
        /// </summary>
        private readonly TreeViewItem _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxTreeViewItemEvents"/> class.
        /// </summary>
        /// <param name="data">The TreeViewItem instance.</param>
#pragma warning disable CC0021 // Use nameof --- Used in Fody weaving.
        public RxTreeViewItemEvents(TreeViewItem data)
            : base(data) => _data = data;
#pragma warning restore CC0021 // Use nameof

        /// <summary>
        /// Raised when the item is collapsed.
        /// </summary>
        /// <value>The CollapsedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Collapsed =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Collapsed += x,
                x => _data.Collapsed -= x);

        /// <summary>
        /// Raised when the item is expanded.
        /// </summary>
        /// <value>The ExpandedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Expanded =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Expanded += x,
                x => _data.Expanded -= x);

        /// <summary>
        /// Raised when the item is selected.
        /// </summary>
        /// <value>The SelectedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Selected =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Selected += x,
                x => _data.Selected -= x);

        /// <summary>
        /// Raised when the item is unselected.
        /// </summary>
        /// <value>The UnselectedEvent.</value>
        public IObservable<System.Windows.RoutedEventArgs> Unselected =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Unselected += x,
                x => _data.Unselected -= x);
    }

    /// <summary>
    /// Provide web access data for a WebBrowser control.
    /// </summary>
    public class RxWebBrowserEvents : RxHwndHostEvents
    {
        /// <summary>
        /// Typed reference to the WebBrowser. The base class is RxHwndHostEvents rather than
        /// RxControlEvents. Navigating forwards the live cancel arguments and runs subscribers
        /// synchronously, so setting Cancel inside a subscriber is seen by the browser before
        /// navigation continues. Work moved to another scheduler runs too late to cancel.
        /// </summary>
        private readonly WebBrowser _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxWebBrowserEvents"/> class.
        /// </summary>
        /// <param name="data">The WebBrowser instance.</param>
#pragma warning disable CC0021  // Use nameof --- Used in Fody weaving.
        public RxWebBrowserEvents(WebBrowser data)
            : base(data) => _data = data;
#pragma warning restore CC0021  // Use nameof

        /// <summary>
        /// Raised when the loading of web content has finished.
        /// </summary>
        /// <value>The LoadCompletedEvent.</value>
        public IObservable<System.Windows.Navigation.NavigationEventArgs> LoadCompleted =>
            Observable.FromEvent<System.Windows.Navigation.LoadCompletedEventHandler, System.Windows.Navigation.NavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.LoadCompleted += x,
                x => _data.LoadCompleted -= x);

        /// <summary>
        /// Raised when the browser navigates to a new location.
        /// </summary>
        /// <value>The NavigatedEvent.</value>
        public IObservable<System.Windows.Navigation.NavigationEventArgs> Navigated =>
            Observable.FromEvent<System.Windows.Navigation.NavigatedEventHandler, System.Windows.Navigation.NavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Navigated += x,
                x => _data.Navigated -= x);

        /// <summary>
        /// Raised before the browser navigates to a new location.
        /// </summary>
        /// <value>The NavigatingEvent.</value>
        public IObservable<System.Windows.Navigation.NavigatingCancelEventArgs> Navigating =>
            Observable.FromEvent<System.Windows.Navigation.NavigatingCancelEventHandler, System.Windows.Navigation.NavigatingCancelEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Navigating += x,
                x => _data.Navigating -= x);
    }
}
