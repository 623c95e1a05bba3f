/*
 * Exposes the events of one ContentElement as Rx observables, so input, focus, capture and
 * drag-and-drop handling can be combined with query operators. Every property uses the same
 * Observable.FromEvent pattern. A conversion lambda builds a handler of the event's own delegate
 * type; that handler drops the sender and hands only the event args to the observer. The add and
 * remove lambdas attach and detach that handler on the stored element. Nothing is attached when
 * the wrapper is built or a property is read: attaching happens on Subscribe, and detaching
 * happens when the subscription is disposed.
 */
using System.Reactive.Linq;
using System.Windows.Input;

namespace System.Windows
{
    /// <summary>
    /// Wraps each input, focus and drag-and-drop event of one ContentElement as an observable.
    /// </summary>
    public class ContentElementEvents
    {
        /// <summary>
        /// The element that every property attaches its handlers to; it is set once in the
        /// constructor and never replaced, so one wrapper always serves the same element.
        /// </summary>
        private readonly ContentElement _data;

        /// <summary>
        /// The element is stored without a null check; a null element only shows up when a
        /// subscription runs an add lambda and dereferences it.
        /// </summary>
        public ContentElementEvents(ContentElement data)
        {
            _data = data;
        }

        /// <summary>
        /// The getter builds a new observable on each read, so two reads give independent sources;
        /// hold one reference when several operators should share the same stream.
        /// </summary>
        public IObservable<DragEventArgs> DragEnter =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.DragEnter += x,
                x => _data.DragEnter -= x);

        /// <summary>
        /// Observers run inside the event handler call, so anything they set on the DragEventArgs,
        /// such as Handled, takes effect before routing goes on.
        /// </summary>
        public IObservable<DragEventArgs> DragLeave =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.DragLeave += x,
                x => _data.DragLeave -= x);

        /// <summary>
        /// Raised again and again while a drag moves over the element; Effects set by an observer
        /// here is the effect reported back to the drag operation.
        /// </summary>
        public IObservable<DragEventArgs> DragOver =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.DragOver += x,
                x => _data.DragOver -= x);

        /// <summary>
        /// The dropped payload is in Data on the args; the conversion lambda discards the sender,
        /// so use the args' Source or the wrapped element when the target matters.
        /// </summary>
        public IObservable<DragEventArgs> Drop =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Drop += x,
                x => _data.Drop -= x);

        /// <summary>
        /// Property-change events carry boxed OldValue and NewValue instead of routed args, so
        /// there is no Handled flag to set on this stream.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.FocusableChanged += x,
                x => _data.FocusableChanged -= x);

        /// <summary>
        /// Raised on the drag source while the drag runs; an observer can set UseDefaultCursors to
        /// false and choose its own cursor instead.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> GiveFeedback =>
            Observable.FromEvent<GiveFeedbackEventHandler, GiveFeedbackEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GiveFeedback += x,
                x => _data.GiveFeedback -= x);

        /// <summary>
        /// Plain RoutedEventArgs with no data beyond Source, OriginalSource and Handled.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GotFocus += x,
                x => _data.GotFocus -= x);

        /// <summary>
        /// KeyboardFocusChangedEventArgs give OldFocus and NewFocus, so an observer can tell where
        /// keyboard focus came from.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus =>
            Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GotKeyboardFocus += x,
                x => _data.GotKeyboardFocus -= x);

        /// <summary>
        /// Pairs with LostMouseCapture; merging the two streams gives one feed of capture
        /// transitions for this element.
        /// </summary>
        public IObservable<MouseEventArgs> GotMouseCapture =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GotMouseCapture += x,
                x => _data.GotMouseCapture -= x);

        /// <summary>
        /// The stylus counterpart of GotMouseCapture, delivering StylusEventArgs without the
        /// sender.
        /// </summary>
        public IObservable<StylusEventArgs> GotStylusCapture =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GotStylusCapture += x,
                x => _data.GotStylusCapture -= x);

        /// <summary>
        /// Touch events use the generic EventHandler&lt;TouchEventArgs&gt;, so the conversion
        /// lambda builds that delegate type instead of a named handler type; a type that does not
        /// match the event would not compile.
        /// </summary>
        public IObservable<TouchEventArgs> GotTouchCapture =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.GotTouchCapture += x,
                x => _data.GotTouchCapture -= x);

        /// <summary>
        /// NewValue arrives boxed as object; cast it to bool to read the new enabled state.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsEnabledChanged += x,
                x => _data.IsEnabledChanged -= x);

        /// <summary>
        /// Raised when the element itself gains or loses keyboard focus; OldValue and NewValue hold
        /// the boxed states.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsKeyboardFocusedChanged += x,
                x => _data.IsKeyboardFocusedChanged -= x);

        /// <summary>
        /// Unlike IsKeyboardFocusedChanged, this also follows focus that moves to or from elements
        /// inside this one.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsKeyboardFocusWithinChanged += x,
                x => _data.IsKeyboardFocusWithinChanged -= x);

        /// <summary>
        /// Same boxed bool pattern as the other property-change streams, here for mouse capture
        /// held by this element itself.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsMouseCapturedChanged += x,
                x => _data.IsMouseCapturedChanged -= x);

        /// <summary>
        /// Covers mouse capture held by this element or by anything it contains.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsMouseCaptureWithinChanged += x,
                x => _data.IsMouseCaptureWithinChanged -= x);

        /// <summary>
        /// Tracks whether the pointer is over this element itself and not over a child of it.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsMouseDirectlyOverChanged += x,
                x => _data.IsMouseDirectlyOverChanged -= x);

        /// <summary>
        /// The stylus version of IsMouseCapturedChanged, with the same boxed OldValue and NewValue.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsStylusCapturedChanged += x,
                x => _data.IsStylusCapturedChanged -= x);

        /// <summary>
        /// Includes capture held by contained elements, like the mouse variant.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsStylusCaptureWithinChanged += x,
                x => _data.IsStylusCaptureWithinChanged -= x);

        /// <summary>
        /// The stylus version of the directly-over stream, with boxed bool values.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.IsStylusDirectlyOverChanged += x,
                x => _data.IsStylusDirectlyOverChanged -= x);

        /// <summary>
        /// A bubbling key press. If a PreviewKeyDown handler sets Handled, this stream does not see
        /// the key, because the add lambda uses += and so does not register for handled events.
        /// </summary>
        public IObservable<KeyEventArgs> KeyDown =>
            Observable.FromEvent<KeyEventHandler, KeyEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.KeyDown += x,
                x => _data.KeyDown -= x);

        /// <summary>
        /// A key release with KeyEventArgs; read Key to tell which key was let go.
        /// </summary>
        public IObservable<KeyEventArgs> KeyUp =>
            Observable.FromEvent<KeyEventHandler, KeyEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.KeyUp += x,
                x => _data.KeyUp -= x);

        /// <summary>
        /// The counterpart of GotFocus; the two can be merged to track logical focus on this
        /// element.
        /// </summary>
        public IObservable<RoutedEventArgs> LostFocus =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.LostFocus += x,
                x => _data.LostFocus -= x);

        /// <summary>
        /// NewFocus on the args tells where keyboard focus moved when it left this element.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus =>
            Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.LostKeyboardFocus += x,
                x => _data.LostKeyboardFocus -= x);

        /// <summary>
        /// Ends a capture on this element, such as one started by calling CaptureMouse from a
        /// MouseDown observer.
        /// </summary>
        public IObservable<MouseEventArgs> LostMouseCapture =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.LostMouseCapture += x,
                x => _data.LostMouseCapture -= x);

        /// <summary>
        /// The stylus counterpart of LostMouseCapture.
        /// </summary>
        public IObservable<StylusEventArgs> LostStylusCapture =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.LostStylusCapture += x,
                x => _data.LostStylusCapture -= x);

        /// <summary>
        /// Uses the generic EventHandler&lt;TouchEventArgs&gt; again; TouchDevice on the args
        /// identifies the touch that lost capture.
        /// </summary>
        public IObservable<TouchEventArgs> LostTouchCapture =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.LostTouchCapture += x,
                x => _data.LostTouchCapture -= x);

        /// <summary>
        /// MouseButtonEventArgs give ChangedButton and ClickCount, so double clicks can be picked
        /// out with Where on ClickCount equal to 2.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseDown += x,
                x => _data.MouseDown -= x);

        /// <summary>
        /// MouseEnter and MouseLeave are raised directly on the element and are not routed up the
        /// tree, so each element the pointer crosses gets its own pair.
        /// </summary>
        public IObservable<MouseEventArgs> MouseEnter =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseEnter += x,
                x => _data.MouseEnter -= x);

        /// <summary>
        /// Combined with MouseEnter, for example by selecting true and false and merging the two,
        /// this yields a hover-state stream.
        /// </summary>
        public IObservable<MouseEventArgs> MouseLeave =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseLeave += x,
                x => _data.MouseLeave -= x);

        /// <summary>
        /// Left button only; a drag gesture can start here, follow MouseMove, and end on
        /// MouseLeftButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseLeftButtonDown += x,
                x => _data.MouseLeftButtonDown -= x);

        /// <summary>
        /// Often used with TakeUntil to end a stream of MouseMove positions that started at
        /// MouseLeftButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseLeftButtonUp += x,
                x => _data.MouseLeftButtonUp -= x);

        /// <summary>
        /// The args hold no coordinates of their own; call GetPosition on them with a reference
        /// element to get a point.
        /// </summary>
        public IObservable<MouseEventArgs> MouseMove =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseMove += x,
                x => _data.MouseMove -= x);

        /// <summary>
        /// A right-button press with the same MouseButtonEventArgs as MouseDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseRightButtonDown += x,
                x => _data.MouseRightButtonDown -= x);

        /// <summary>
        /// A right-button release, paired with MouseRightButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseRightButtonUp += x,
                x => _data.MouseRightButtonUp -= x);

        /// <summary>
        /// A release of any button; ChangedButton tells which one.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseUp += x,
                x => _data.MouseUp -= x);

        /// <summary>
        /// Delta is positive when the wheel turns away from the user and negative when it turns
        /// toward the user, and its size grows with how far it turned.
        /// </summary>
        public IObservable<MouseWheelEventArgs> MouseWheel =>
            Observable.FromEvent<MouseWheelEventHandler, MouseWheelEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.MouseWheel += x,
                x => _data.MouseWheel -= x);

        /// <summary>
        /// Preview streams carry tunneling events, which are raised from the root down before their
        /// bubbling partners. Setting Handled here keeps DragEnter handlers attached this way from
        /// running.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewDragEnter += x,
                x => _data.PreviewDragEnter -= x);

        /// <summary>
        /// The tunneling partner of DragLeave.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragLeave =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewDragLeave += x,
                x => _data.PreviewDragLeave -= x);

        /// <summary>
        /// The tunneling partner of DragOver; later DragOver handlers can still change the Effects
        /// set here.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragOver =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewDragOver += x,
                x => _data.PreviewDragOver -= x);

        /// <summary>
        /// Sees the drop before Drop does, so an observer can inspect Data and stop further routing
        /// by setting Handled.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop =>
            Observable.FromEvent<DragEventHandler, DragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewDrop += x,
                x => _data.PreviewDrop -= x);

        /// <summary>
        /// The tunneling partner of GiveFeedback, raised on the drag source.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback =>
            Observable.FromEvent<GiveFeedbackEventHandler, GiveFeedbackEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewGiveFeedback += x,
                x => _data.PreviewGiveFeedback -= x);

        /// <summary>
        /// Raised before focus moves; setting Handled on the args here stops the element from
        /// taking keyboard focus.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus =>
            Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewGotKeyboardFocus += x,
                x => _data.PreviewGotKeyboardFocus -= x);

        /// <summary>
        /// A tunneling key press seen before KeyDown, so it still sees keys that a handler marks
        /// handled later during bubbling.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyDown =>
            Observable.FromEvent<KeyEventHandler, KeyEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewKeyDown += x,
                x => _data.PreviewKeyDown -= x);

        /// <summary>
        /// The tunneling partner of KeyUp.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyUp =>
            Observable.FromEvent<KeyEventHandler, KeyEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewKeyUp += x,
                x => _data.PreviewKeyUp -= x);

        /// <summary>
        /// Raised before focus leaves; setting Handled here keeps keyboard focus on the element.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus =>
            Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewLostKeyboardFocus += x,
                x => _data.PreviewLostKeyboardFocus -= x);

        /// <summary>
        /// The tunneling partner of MouseDown, raised for any button before the bubbling event.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseDown += x,
                x => _data.PreviewMouseDown -= x);

        /// <summary>
        /// A left-button press seen during tunneling, ahead of MouseLeftButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseLeftButtonDown += x,
                x => _data.PreviewMouseLeftButtonDown -= x);

        /// <summary>
        /// The tunneling partner of MouseLeftButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseLeftButtonUp += x,
                x => _data.PreviewMouseLeftButtonUp -= x);

        /// <summary>
        /// Pointer movement during tunneling; GetPosition works the same way as on MouseMove.
        /// </summary>
        public IObservable<MouseEventArgs> PreviewMouseMove =>
            Observable.FromEvent<MouseEventHandler, MouseEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseMove += x,
                x => _data.PreviewMouseMove -= x);

        /// <summary>
        /// The tunneling partner of MouseRightButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseRightButtonDown += x,
                x => _data.PreviewMouseRightButtonDown -= x);

        /// <summary>
        /// The tunneling partner of MouseRightButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseRightButtonUp += x,
                x => _data.PreviewMouseRightButtonUp -= x);

        /// <summary>
        /// The tunneling partner of MouseUp, for any button.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseUp =>
            Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseUp += x,
                x => _data.PreviewMouseUp -= x);

        /// <summary>
        /// Tunneling wheel input, with the same Delta meaning as MouseWheel.
        /// </summary>
        public IObservable<MouseWheelEventArgs> PreviewMouseWheel =>
            Observable.FromEvent<MouseWheelEventHandler, MouseWheelEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewMouseWheel += x,
                x => _data.PreviewMouseWheel -= x);

        /// <summary>
        /// Raised on the drag source during a drag; an observer can set Action to cancel or drop,
        /// for example when EscapePressed is true.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag =>
            Observable.FromEvent<QueryContinueDragEventHandler, QueryContinueDragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewQueryContinueDrag += x,
                x => _data.PreviewQueryContinueDrag -= x);

        /// <summary>
        /// StylusButtonEventArgs name the pressed pen button through StylusButton.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown =>
            Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusButtonDown += x,
                x => _data.PreviewStylusButtonDown -= x);

        /// <summary>
        /// The tunneling partner of StylusButtonUp.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp =>
            Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusButtonUp += x,
                x => _data.PreviewStylusButtonUp -= x);

        /// <summary>
        /// StylusDownEventArgs add TapCount to the usual stylus data.
        /// </summary>
        public IObservable<StylusDownEventArgs> PreviewStylusDown =>
            Observable.FromEvent<StylusDownEventHandler, StylusDownEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusDown += x,
                x => _data.PreviewStylusDown -= x);

        /// <summary>
        /// The pen is moving above the surface without touching it.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInAirMove =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusInAirMove += x,
                x => _data.PreviewStylusInAirMove -= x);

        /// <summary>
        /// The pen has come close enough to be detected.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInRange =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusInRange += x,
                x => _data.PreviewStylusInRange -= x);

        /// <summary>
        /// The pen is moving while in contact with the surface.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusMove =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusMove += x,
                x => _data.PreviewStylusMove -= x);

        /// <summary>
        /// The pen has left detection range; this is the tunneling partner of StylusOutOfRange.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusOutOfRange =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusOutOfRange += x,
                x => _data.PreviewStylusOutOfRange -= x);

        /// <summary>
        /// SystemGesture on the args names the recognised gesture, such as a tap or a drag.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture =>
            Observable.FromEvent<StylusSystemGestureEventHandler, StylusSystemGestureEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusSystemGesture += x,
                x => _data.PreviewStylusSystemGesture -= x);

        /// <summary>
        /// The tunneling partner of StylusUp.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusUp =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewStylusUp += x,
                x => _data.PreviewStylusUp -= x);

        /// <summary>
        /// Text holds the composed characters; handling them during tunneling keeps TextInput
        /// observers from seeing them.
        /// </summary>
        public IObservable<TextCompositionEventArgs> PreviewTextInput =>
            Observable.FromEvent<TextCompositionEventHandler, TextCompositionEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewTextInput += x,
                x => _data.PreviewTextInput -= x);

        /// <summary>
        /// Touch streams use EventHandler&lt;TouchEventArgs&gt;; GetTouchPoint on the args gives
        /// the position relative to a chosen element.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchDown =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewTouchDown += x,
                x => _data.PreviewTouchDown -= x);

        /// <summary>
        /// The tunneling partner of TouchMove.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchMove =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewTouchMove += x,
                x => _data.PreviewTouchMove -= x);

        /// <summary>
        /// The tunneling partner of TouchUp.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchUp =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.PreviewTouchUp += x,
                x => _data.PreviewTouchUp -= x);

        /// <summary>
        /// The bubbling partner of PreviewQueryContinueDrag; KeyStates on the args report mouse
        /// buttons and modifier keys.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag =>
            Observable.FromEvent<QueryContinueDragEventHandler, QueryContinueDragEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.QueryContinueDrag += x,
                x => _data.QueryContinueDrag -= x);

        /// <summary>
        /// An observer can set Cursor on the args and mark them handled to choose the pointer shape
        /// over this element.
        /// </summary>
        public IObservable<QueryCursorEventArgs> QueryCursor =>
            Observable.FromEvent<QueryCursorEventHandler, QueryCursorEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.QueryCursor += x,
                x => _data.QueryCursor -= x);

        /// <summary>
        /// A bubbling pen-button press, seen after PreviewStylusButtonDown.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonDown =>
            Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusButtonDown += x,
                x => _data.StylusButtonDown -= x);

        /// <summary>
        /// A bubbling pen-button release.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonUp =>
            Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusButtonUp += x,
                x => _data.StylusButtonUp -= x);

        /// <summary>
        /// Pen contact, carrying TapCount like PreviewStylusDown.
        /// </summary>
        public IObservable<StylusDownEventArgs> StylusDown =>
            Observable.FromEvent<StylusDownEventHandler, StylusDownEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusDown += x,
                x => _data.StylusDown -= x);

        /// <summary>
        /// Raised directly on this element as the pen moves over it, like MouseEnter.
        /// </summary>
        public IObservable<StylusEventArgs> StylusEnter =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusEnter += x,
                x => _data.StylusEnter -= x);

        /// <summary>
        /// The bubbling partner of PreviewStylusInAirMove.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInAirMove =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusInAirMove += x,
                x => _data.StylusInAirMove -= x);

        /// <summary>
        /// The bubbling partner of PreviewStylusInRange.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInRange =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusInRange += x,
                x => _data.StylusInRange -= x);

        /// <summary>
        /// Raised directly as the pen moves off this element, paired with StylusEnter.
        /// </summary>
        public IObservable<StylusEventArgs> StylusLeave =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusLeave += x,
                x => _data.StylusLeave -= x);

        /// <summary>
        /// Pen movement in contact, bubbling.
        /// </summary>
        public IObservable<StylusEventArgs> StylusMove =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusMove += x,
                x => _data.StylusMove -= x);

        /// <summary>
        /// The pen has left detection range, bubbling.
        /// </summary>
        public IObservable<StylusEventArgs> StylusOutOfRange =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusOutOfRange += x,
                x => _data.StylusOutOfRange -= x);

        /// <summary>
        /// The bubbling partner of PreviewStylusSystemGesture.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture =>
            Observable.FromEvent<StylusSystemGestureEventHandler, StylusSystemGestureEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusSystemGesture += x,
                x => _data.StylusSystemGesture -= x);

        /// <summary>
        /// The pen has lifted, bubbling.
        /// </summary>
        public IObservable<StylusEventArgs> StylusUp =>
            Observable.FromEvent<StylusEventHandler, StylusEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.StylusUp += x,
                x => _data.StylusUp -= x);

        /// <summary>
        /// Bubbling text input; it does not arrive here if a PreviewTextInput handler marked it
        /// handled.
        /// </summary>
        public IObservable<TextCompositionEventArgs> TextInput =>
            Observable.FromEvent<TextCompositionEventHandler, TextCompositionEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TextInput += x,
                x => _data.TextInput -= x);

        /// <summary>
        /// A finger touches down; GetTouchPoint gives where.
        /// </summary>
        public IObservable<TouchEventArgs> TouchDown =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TouchDown += x,
                x => _data.TouchDown -= x);

        /// <summary>
        /// Raised directly as a touch moves onto this element.
        /// </summary>
        public IObservable<TouchEventArgs> TouchEnter =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TouchEnter += x,
                x => _data.TouchEnter -= x);

        /// <summary>
        /// Raised directly as a touch moves off this element.
        /// </summary>
        public IObservable<TouchEventArgs> TouchLeave =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TouchLeave += x,
                x => _data.TouchLeave -= x);

        /// <summary>
        /// Touch movement, bubbling.
        /// </summary>
        public IObservable<TouchEventArgs> TouchMove =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TouchMove += x,
                x => _data.TouchMove -= x);

        /// <summary>
        /// A finger lifts, bubbling.
        /// </summary>
        public IObservable<TouchEventArgs> TouchUp =>
            Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TouchUp += x,
                x => _data.TouchUp -= x);
    }
}
