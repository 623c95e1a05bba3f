namespace System.Windows.Controls
{
    using System;
    using System.Linq.Expressions;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;

    /// <summary>
    /// Provide calendar and date selection events for a DatePicker control.
    /// </summary>
    public class RxDatePickerEvents : RxControlEvents
    {
        private readonly DatePicker _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxDatePickerEvents"/> class.
        /// </summary>
        /// <param name="data">The DatePicker instance.</param>
        public RxDatePickerEvents(DatePicker data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the drop-down calendar closes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> CalendarClosed =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.CalendarClosed += x,
                x => _data.CalendarClosed -= x);

        /// <summary>
        /// Raised when the drop-down calendar opens.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> CalendarOpened =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.CalendarOpened += x,
                x => _data.CalendarOpened -= x);

        /// <summary>
        /// Raised when the typed text cannot be parsed as a valid date.
        /// </summary>
        public IObservable<DatePickerDateValidationErrorEventArgs> DateValidationError =>
            Observable.FromEvent<EventHandler<DatePickerDateValidationErrorEventArgs>, DatePickerDateValidationErrorEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DateValidationError += x,
                x => _data.DateValidationError -= x);

        /// <summary>
        /// Raised when the selected date changes.
        /// </summary>
        public IObservable<SelectionChangedEventArgs> SelectedDateChanged =>
            Observable.FromEvent<EventHandler<SelectionChangedEventArgs>, SelectionChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectedDateChanged += x,
                x => _data.SelectedDateChanged -= x);
    }

    /// <summary>
    /// Provide events for an Expander control.
    /// </summary>
    public class RxExpanderEvents : RxControlEvents
    {
        private readonly Expander _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxExpanderEvents"/> class.
        /// </summary>
        /// <param name="data">The Expander instance.</param>
        public RxExpanderEvents(Expander data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the content window closes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Collapsed =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Collapsed += x,
                x => _data.Collapsed -= x);

        /// <summary>
        /// Raised when the content window opens.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Expanded =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Expanded += x,
                x => _data.Expanded -= x);
    }

    /// <summary>
    /// Provide navigation events for a Frame control.
    /// </summary>
    public class RxFrameEvents : RxControlEvents
    {
        private readonly Frame _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxFrameEvents"/> class.
        /// </summary>
        /// <param name="data">The Frame instance.</param>
        public RxFrameEvents(Frame data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the content has been rendered.
        /// </summary>
        public IObservable<EventArgs> ContentRendered =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ContentRendered += x,
                x => _data.ContentRendered -= x);

        /// <summary>
        /// Raised when navigation to a content fragment begins.
        /// </summary>
        public IObservable<System.Windows.Navigation.FragmentNavigationEventArgs> FragmentNavigation =>
            Observable.FromEvent<System.Windows.Navigation.FragmentNavigationEventHandler, System.Windows.Navigation.FragmentNavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.FragmentNavigation += x,
                x => _data.FragmentNavigation -= x);

        /// <summary>
        /// Raised when the navigated content has finished loading.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigationEventArgs> LoadCompleted =>
            Observable.FromEvent<System.Windows.Navigation.LoadCompletedEventHandler, System.Windows.Navigation.NavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.LoadCompleted += x,
                x => _data.LoadCompleted -= x);

        /// <summary>
        /// Raised when the content being navigated to has been found.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigationEventArgs> Navigated =>
            Observable.FromEvent<System.Windows.Navigation.NavigatedEventHandler, System.Windows.Navigation.NavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Navigated += x,
                x => _data.Navigated -= x);

        /// <summary>
        /// Raised when a new navigation is requested.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigatingCancelEventArgs> Navigating =>
            Observable.FromEvent<System.Windows.Navigation.NavigatingCancelEventHandler, System.Windows.Navigation.NavigatingCancelEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Navigating += x,
                x => _data.Navigating -= x);

        /// <summary>
        /// Raised when an error occurs while navigating.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigationFailedEventArgs> NavigationFailed =>
            Observable.FromEvent<System.Windows.Navigation.NavigationFailedEventHandler, System.Windows.Navigation.NavigationFailedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.NavigationFailed += x,
                x => _data.NavigationFailed -= x);

        /// <summary>
        /// Raised when navigation reports download progress.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigationProgressEventArgs> NavigationProgress =>
            Observable.FromEvent<System.Windows.Navigation.NavigationProgressEventHandler, System.Windows.Navigation.NavigationProgressEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.NavigationProgress += x,
                x => _data.NavigationProgress -= x);

        /// <summary>
        /// Raised when navigation is stopped.
        /// </summary>
        public IObservable<System.Windows.Navigation.NavigationEventArgs> NavigationStopped =>
            Observable.FromEvent<System.Windows.Navigation.NavigationStoppedEventHandler, System.Windows.Navigation.NavigationEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.NavigationStopped += x,
                x => _data.NavigationStopped -= x);
    }

    /// <summary>
    /// Provide events for an Image element.
    /// </summary>
    public class RxImageEvents : RxFrameworkElementEvents
    {
        private readonly Image _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxImageEvents"/> class.
        /// </summary>
        /// <param name="data">The Image instance.</param>
        public RxImageEvents(Image data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the DPI of the screen showing the image changes.
        /// </summary>
        public IObservable<System.Windows.DpiChangedEventArgs> DpiChanged =>
            Observable.FromEvent<System.Windows.DpiChangedEventHandler, System.Windows.DpiChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DpiChanged += x,
                x => _data.DpiChanged -= x);

        /// <summary>
        /// Raised when the image fails to load.
        /// </summary>
        public IObservable<System.Windows.ExceptionRoutedEventArgs> ImageFailed =>
            Observable.FromEvent<EventHandler<System.Windows.ExceptionRoutedEventArgs>, System.Windows.ExceptionRoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ImageFailed += x,
                x => _data.ImageFailed -= x);
    }

    /// <summary>
    /// Provide ink, editing and selection events for an InkCanvas element.
    /// </summary>
    public class RxInkCanvasEvents : RxFrameworkElementEvents
    {
        private readonly InkCanvas _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxInkCanvasEvents"/> class.
        /// </summary>
        /// <param name="data">The InkCanvas instance.</param>
        public RxInkCanvasEvents(InkCanvas data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the active editing mode changes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> ActiveEditingModeChanged =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ActiveEditingModeChanged += x,
                x => _data.ActiveEditingModeChanged -= x);

        /// <summary>
        /// Raised when the default drawing attributes are replaced.
        /// </summary>
        public IObservable<System.Windows.Ink.DrawingAttributesReplacedEventArgs> DefaultDrawingAttributesReplaced =>
            Observable.FromEvent<System.Windows.Ink.DrawingAttributesReplacedEventHandler, System.Windows.Ink.DrawingAttributesReplacedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.DefaultDrawingAttributesReplaced += x,
                x => _data.DefaultDrawingAttributesReplaced -= x);

        /// <summary>
        /// Raised when the editing mode changes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> EditingModeChanged =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.EditingModeChanged += x,
                x => _data.EditingModeChanged -= x);

        /// <summary>
        /// Raised when the editing mode for an inverted stylus changes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> EditingModeInvertedChanged =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.EditingModeInvertedChanged += x,
                x => _data.EditingModeInvertedChanged -= x);

        /// <summary>
        /// Raised when an application gesture is recognized.
        /// </summary>
        public IObservable<InkCanvasGestureEventArgs> Gesture =>
            Observable.FromEvent<InkCanvasGestureEventHandler, InkCanvasGestureEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Gesture += x,
                x => _data.Gesture -= x);

        /// <summary>
        /// Raised when the selection has changed.
        /// </summary>
        public IObservable<EventArgs> SelectionChanged =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionChanged += x,
                x => _data.SelectionChanged -= x);

        /// <summary>
        /// Raised when a new set of strokes or elements is about to be selected.
        /// </summary>
        public IObservable<InkCanvasSelectionChangingEventArgs> SelectionChanging =>
            Observable.FromEvent<InkCanvasSelectionChangingEventHandler, InkCanvasSelectionChangingEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionChanging += x,
                x => _data.SelectionChanging -= x);

        /// <summary>
        /// Raised when the selection has been moved.
        /// </summary>
        public IObservable<EventArgs> SelectionMoved =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionMoved += x,
                x => _data.SelectionMoved -= x);

        /// <summary>
        /// Raised when the selection is about to be moved.
        /// </summary>
        public IObservable<InkCanvasSelectionEditingEventArgs> SelectionMoving =>
            Observable.FromEvent<InkCanvasSelectionEditingEventHandler, InkCanvasSelectionEditingEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionMoving += x,
                x => _data.SelectionMoving -= x);

        /// <summary>
        /// Raised when the selection has been resized.
        /// </summary>
        public IObservable<EventArgs> SelectionResized =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionResized += x,
                x => _data.SelectionResized -= x);

        /// <summary>
        /// Raised when the selection is about to be resized.
        /// </summary>
        public IObservable<InkCanvasSelectionEditingEventArgs> SelectionResizing =>
            Observable.FromEvent<InkCanvasSelectionEditingEventHandler, InkCanvasSelectionEditingEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SelectionResizing += x,
                x => _data.SelectionResizing -= x);

        /// <summary>
        /// Raised when a stroke has been drawn.
        /// </summary>
        public IObservable<InkCanvasStrokeCollectedEventArgs> StrokeCollected =>
            Observable.FromEvent<InkCanvasStrokeCollectedEventHandler, InkCanvasStrokeCollectedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.StrokeCollected += x,
                x => _data.StrokeCollected -= x);

        /// <summary>
        /// Raised when a stroke has been erased.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> StrokeErased =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.StrokeErased += x,
                x => _data.StrokeErased -= x);

        /// <summary>
        /// Raised when a stroke is about to be erased.
        /// </summary>
        public IObservable<InkCanvasStrokeErasingEventArgs> StrokeErasing =>
            Observable.FromEvent<InkCanvasStrokeErasingEventHandler, InkCanvasStrokeErasingEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.StrokeErasing += x,
                x => _data.StrokeErasing -= x);

        /// <summary>
        /// Raised when the stroke collection is replaced.
        /// </summary>
        public IObservable<InkCanvasStrokesReplacedEventArgs> StrokesReplaced =>
            Observable.FromEvent<InkCanvasStrokesReplacedEventHandler, InkCanvasStrokesReplacedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.StrokesReplaced += x,
                x => _data.StrokesReplaced -= x);
    }

    /// <summary>
    /// Provide events for an ItemContainerGenerator. The generator is not an element, so this wrapper has no base class.
    /// </summary>
    public class RxItemContainerGeneratorEvents
    {
        private readonly ItemContainerGenerator _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxItemContainerGeneratorEvents"/> class.
        /// </summary>
        /// <param name="data">The ItemContainerGenerator instance.</param>
        public RxItemContainerGeneratorEvents(ItemContainerGenerator data) => _data = data;

        /// <summary>
        /// Raised when the items of the generator change.
        /// </summary>
        public IObservable<Primitives.ItemsChangedEventArgs> ItemsChanged =>
            Observable.FromEvent<Primitives.ItemsChangedEventHandler, Primitives.ItemsChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ItemsChanged += x,
                x => _data.ItemsChanged -= x);

        /// <summary>
        /// Raised when the generation status changes.
        /// </summary>
        public IObservable<EventArgs> StatusChanged =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.StatusChanged += x,
                x => _data.StatusChanged -= x);
    }

    /// <summary>
    /// Provide selection events for a ListBoxItem control.
    /// </summary>
    public class RxListBoxItemEvents : RxControlEvents
    {
        private readonly ListBoxItem _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxListBoxItemEvents"/> class.
        /// </summary>
        /// <param name="data">The ListBoxItem instance.</param>
        public RxListBoxItemEvents(ListBoxItem data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the item is selected.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Selected =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Selected += x,
                x => _data.Selected -= x);

        /// <summary>
        /// Raised when the item is unselected.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Unselected =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Unselected += x,
                x => _data.Unselected -= x);
    }

    /// <summary>
    /// Provide playback events for a MediaElement.
    /// </summary>
    public class RxMediaElementEvents : RxFrameworkElementEvents
    {
        private readonly MediaElement _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxMediaElementEvents"/> class.
        /// </summary>
        /// <param name="data">The MediaElement instance.</param>
        public RxMediaElementEvents(MediaElement data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when media buffering has ended.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> BufferingEnded =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.BufferingEnded += x,
                x => _data.BufferingEnded -= x);

        /// <summary>
        /// Raised when media buffering has started.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> BufferingStarted =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.BufferingStarted += x,
                x => _data.BufferingStarted -= x);

        /// <summary>
        /// Raised when the media has reached its end.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> MediaEnded =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.MediaEnded += x,
                x => _data.MediaEnded -= x);

        /// <summary>
        /// Raised when an error occurs while opening or playing the media.
        /// </summary>
        public IObservable<System.Windows.ExceptionRoutedEventArgs> MediaFailed =>
            Observable.FromEvent<EventHandler<System.Windows.ExceptionRoutedEventArgs>, System.Windows.ExceptionRoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.MediaFailed += x,
                x => _data.MediaFailed -= x);

        /// <summary>
        /// Raised when the media has been opened.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> MediaOpened =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.MediaOpened += x,
                x => _data.MediaOpened -= x);

        /// <summary>
        /// Raised when a script command is found in the media.
        /// </summary>
        public IObservable<System.Windows.MediaScriptCommandRoutedEventArgs> ScriptCommand =>
            Observable.FromEvent<EventHandler<System.Windows.MediaScriptCommandRoutedEventArgs>, System.Windows.MediaScriptCommandRoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ScriptCommand += x,
                x => _data.ScriptCommand -= x);
    }

    /// <summary>
    /// Provide events for a MenuItem control.
    /// </summary>
    public class RxMenuItemEvents : RxControlEvents
    {
        private readonly MenuItem _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxMenuItemEvents"/> class.
        /// </summary>
        /// <param name="data">The MenuItem instance.</param>
        public RxMenuItemEvents(MenuItem data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the item is checked.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Checked =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Checked += x,
                x => _data.Checked -= x);

        /// <summary>
        /// Raised when the item is clicked.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Click =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Click += x,
                x => _data.Click -= x);

        /// <summary>
        /// Raised when the submenu closes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> SubmenuClosed =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SubmenuClosed += x,
                x => _data.SubmenuClosed -= x);

        /// <summary>
        /// Raised when the submenu opens.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> SubmenuOpened =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.SubmenuOpened += x,
                x => _data.SubmenuOpened -= x);

        /// <summary>
        /// Raised when the item is unchecked.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> Unchecked =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Unchecked += x,
                x => _data.Unchecked -= x);
    }

    /// <summary>
    /// Provide events for a PasswordBox control.
    /// </summary>
    public class RxPasswordBoxEvents : RxControlEvents
    {
        private readonly PasswordBox _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxPasswordBoxEvents"/> class.
        /// </summary>
        /// <param name="data">The PasswordBox instance.</param>
        public RxPasswordBoxEvents(PasswordBox data)
            : base(data) => _data = data;

        /// <summary>
        /// Raised when the password changes.
        /// </summary>
        public IObservable<System.Windows.RoutedEventArgs> PasswordChanged =>
            Observable.FromEvent<System.Windows.RoutedEventHandler, System.Windows.RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.PasswordChanged += x,
                x => _data.PasswordChanged -= x);
    }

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
