/*
 * Turns events of one WPF UIElement into Rx IObservable sequences, with one read-only property per
 * event. Every getter calls Observable.FromEvent with three lambdas. The first wraps the Rx onNext
 * callback in a handler of the event's own delegate type; that handler drops the sender and
 * forwards only the event args. The other two attach that handler to the stored element with +=
 * and detach it with -=. Reading a property attaches nothing: the handler is added when an
 * observer subscribes and removed when that subscription is disposed. The element passed to the
 * constructor is the only state the getters share.
 */
using System.Reactive.Linq;
using System.Windows.Input;
using System.Windows.Markup;

namespace System.Windows
{
    /// <summary>
    /// This class contains the methods to interact with the events in the data.
    /// </summary>
    public class UIElementEvents
    {
        /// <summary>
        /// The element whose events every getter wraps. It is read only inside the add and remove
        /// lambdas, not when a property is read. A null stored here therefore goes unnoticed until
        /// something subscribes, and then the += throws a NullReferenceException.
        /// </summary>
        private readonly UIElement _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="UIElementEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public UIElementEvents(UIElement data)
        {
            // Stores the element without checking it and without attaching any handler.
            // Constructing the wrapper has no effect on the element until one of the returned
            // observables is subscribed.
            _data = data;
        }

        /// <summary>
        /// Gets Event DragDrop.Event.
        /// </summary>
        public IObservable<DragEventArgs> DragEnter
        {
            // Each read of this property builds a new observable, so two reads that are subscribed
            // separately put two handlers on the element's DragEnter. The conversion `(xsender,
            // xe) => eventHandler(xe)` drops the sender. An observer that needs the element must
            // use the args, such as Source and OriginalSource, or keep its own reference. Nothing
            // here calls OnCompleted, so the sequence ends only when the subscription is disposed.
            // Until then, the element's handler list holds the handler and, through it, the
            // observer.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.DragEnter += x, x => _data.DragEnter -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.Event.
        /// </summary>
        public IObservable<DragEventArgs> DragLeave
        {
            // Uses the same wrapping as DragEnter. Observers receive the same DragEventArgs object
            // that the routing passes along, so any change an observer makes to Effects or Handled
            // is made on that shared object.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.DragLeave += x, x => _data.DragLeave -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.Event.
        /// </summary>
        public IObservable<DragEventArgs> DragOver
        {
            // DragOver is raised repeatedly while a drag moves across the element, so this stream
            // can emit many times during one drag. Writes to Effects land on the shared args
            // object.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.DragOver += x, x => _data.DragOver -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.Event.
        /// </summary>
        public IObservable<DragEventArgs> Drop
        {
            // Drop carries the dropped payload in the args' Data. An += on a routed event does not
            // request handled events, so a Drop already marked Handled earlier on its route never
            // reaches this sequence.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.Drop += x, x => _data.Drop -= x); }
        }

        /// <summary>
        /// Gets Event Focusable.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> FocusableChanged
        {
            // FocusableChanged is a plain CLR event, not a routed one. Its
            // DependencyPropertyChangedEventArgs is a struct, so observers get a copy holding
            // OldValue and NewValue, with no Handled flag to set.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.FocusableChanged += x, x => _data.FocusableChanged -= x); }
        }

        /// <summary>
        /// Gets Event GiveFeedback.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> GiveFeedback
        {
            // The first type argument of FromEvent must be exactly the event's delegate type, here
            // GiveFeedbackEventHandler. Otherwise the += and -= lambdas do not compile. This holds
            // for every property in the class.
            get { return Observable.FromEvent<GiveFeedbackEventHandler, GiveFeedbackEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GiveFeedback += x, x => _data.GiveFeedback -= x); }
        }

        /// <summary>
        /// Gets Event GotFocus.
        /// </summary>
        public IObservable<RoutedEventArgs> GotFocus
        {
            // GotFocus is routed with plain RoutedEventArgs. The conversion lambda has the same
            // shape for all events here; only the two type arguments and the event named in the
            // add and remove lambdas change.
            get { return Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GotFocus += x, x => _data.GotFocus -= x); }
        }

        /// <summary>
        /// Gets Event GotKeyboardFocus.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> GotKeyboardFocus
        {
            // KeyboardFocusChangedEventArgs carries OldFocus and NewFocus, so an observer can
            // still tell where focus came from even though the sender is dropped.
            get { return Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GotKeyboardFocus += x, x => _data.GotKeyboardFocus -= x); }
        }

        /// <summary>
        /// Gets Event GotMouseCapture.
        /// </summary>
        public IObservable<MouseEventArgs> GotMouseCapture
        {
            // MouseEventArgs still lets an observer call GetPosition relative to any element. That
            // is the way to recover coordinates now that the sender is dropped.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GotMouseCapture += x, x => _data.GotMouseCapture -= x); }
        }

        /// <summary>
        /// Gets Event GotStylusCapture.
        /// </summary>
        public IObservable<StylusEventArgs> GotStylusCapture
        {
            // Same wrapping, with StylusEventHandler as the delegate type and StylusEventArgs
            // forwarded.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GotStylusCapture += x, x => _data.GotStylusCapture -= x); }
        }

        /// <summary>
        /// Gets Event GotTouchCapture.
        /// </summary>
        public IObservable<TouchEventArgs> GotTouchCapture
        {
            // UIElement declares its touch events with the generic EventHandler<TouchEventArgs>
            // rather than a dedicated delegate type. So that generic type is the first type
            // argument here, and likewise in the other touch and manipulation properties.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.GotTouchCapture += x, x => _data.GotTouchCapture -= x); }
        }

        /// <summary>
        /// Gets Event IsEnabled.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged
        {
            // Emits only on changes. Subscribing does not push the current value, because OnNext
            // runs only inside the event handler. An observer that needs the starting state must
            // read IsEnabled from the element itself.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsEnabledChanged += x, x => _data.IsEnabledChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsHitTestVisible.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsHitTestVisibleChanged
        {
            // Like IsEnabledChanged: a plain CLR event whose struct args hold the old and new
            // boxed values, with no initial emission on subscribe.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsHitTestVisibleChanged += x, x => _data.IsHitTestVisibleChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsKeyboardFocused.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusedChanged
        {
            // Same plain-event wrapping. Observers that want a bool must unbox NewValue from the
            // args.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsKeyboardFocusedChanged += x, x => _data.IsKeyboardFocusedChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsKeyboardFocusWithin.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsKeyboardFocusWithinChanged
        {
            // Same pattern as IsKeyboardFocusedChanged, with the same struct args and no initial
            // value on subscribe.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsKeyboardFocusWithinChanged += x, x => _data.IsKeyboardFocusWithinChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsMouseCaptured.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCapturedChanged
        {
            // Plain CLR event with DependencyPropertyChangedEventArgs. Handled does not exist on
            // these args, so observers cannot stop other handlers from seeing the change.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsMouseCapturedChanged += x, x => _data.IsMouseCapturedChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsMouseCaptureWithin.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseCaptureWithinChanged
        {
            // Same wrapping as IsMouseCapturedChanged.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsMouseCaptureWithinChanged += x, x => _data.IsMouseCaptureWithinChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsMouseDirectlyOver.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsMouseDirectlyOverChanged
        {
            // Plain-event wrapping. This can fire often as the pointer moves over child elements,
            // so this stream can be busy.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsMouseDirectlyOverChanged += x, x => _data.IsMouseDirectlyOverChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsStylusCaptured.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCapturedChanged
        {
            // Same plain-event wrapping as the mouse capture variants.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsStylusCapturedChanged += x, x => _data.IsStylusCapturedChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsStylusCaptureWithin.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusCaptureWithinChanged
        {
            // Same pattern as IsStylusCapturedChanged.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsStylusCaptureWithinChanged += x, x => _data.IsStylusCaptureWithinChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsStylusDirectlyOver.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsStylusDirectlyOverChanged
        {
            // Same pattern, carrying old and new values in the struct args.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsStylusDirectlyOverChanged += x, x => _data.IsStylusDirectlyOverChanged -= x); }
        }

        /// <summary>
        /// Gets Event IsVisible.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsVisibleChanged
        {
            // Emits on visibility changes only, and never on subscribe. Read IsVisible on the
            // element first if the current state matters.
            get { return Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.IsVisibleChanged += x, x => _data.IsVisibleChanged -= x); }
        }

        /// <summary>
        /// Gets Event KeyDown.
        /// </summary>
        public IObservable<KeyEventArgs> KeyDown
        {
            // KeyDown bubbles, and the += registration skips events already marked Handled. If a
            // control inside the element handles a key, this stream never sees it; PreviewKeyDown
            // runs earlier, on the tunneling pass.
            get { return Observable.FromEvent<KeyEventHandler, KeyEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.KeyDown += x, x => _data.KeyDown -= x); }
        }

        /// <summary>
        /// Gets Event KeyUp.
        /// </summary>
        public IObservable<KeyEventArgs> KeyUp
        {
            // Same filtering as KeyDown: a KeyUp marked Handled before it reaches this element is
            // not delivered.
            get { return Observable.FromEvent<KeyEventHandler, KeyEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.KeyUp += x, x => _data.KeyUp -= x); }
        }

        /// <summary>
        /// Gets Event LayoutUpdated.
        /// </summary>
        public IObservable<EventArgs> LayoutUpdated
        {
            // LayoutUpdated is a plain EventHandler event, so the forwarded value is bare
            // EventArgs with nothing to read. The stream only signals that the event fired.
            get { return Observable.FromEvent<EventHandler, EventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LayoutUpdated += x, x => _data.LayoutUpdated -= x); }
        }

        /// <summary>
        /// Gets Event LostFocus.
        /// </summary>
        public IObservable<RoutedEventArgs> LostFocus
        {
            // LostFocus is the routed counterpart of GotFocus and uses the same RoutedEventArgs
            // wrapping.
            get { return Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LostFocus += x, x => _data.LostFocus -= x); }
        }

        /// <summary>
        /// Gets Event LostKeyboardFocus.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> LostKeyboardFocus
        {
            // The args hold OldFocus and NewFocus, as with GotKeyboardFocus.
            get { return Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LostKeyboardFocus += x, x => _data.LostKeyboardFocus -= x); }
        }

        /// <summary>
        /// Gets Event LostMouseCapture.
        /// </summary>
        public IObservable<MouseEventArgs> LostMouseCapture
        {
            // Same MouseEventHandler wrapping as GotMouseCapture.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LostMouseCapture += x, x => _data.LostMouseCapture -= x); }
        }

        /// <summary>
        /// Gets Event LostStylusCapture.
        /// </summary>
        public IObservable<StylusEventArgs> LostStylusCapture
        {
            // Same StylusEventHandler wrapping as GotStylusCapture.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LostStylusCapture += x, x => _data.LostStylusCapture -= x); }
        }

        /// <summary>
        /// Gets Event LostTouchCapture.
        /// </summary>
        public IObservable<TouchEventArgs> LostTouchCapture
        {
            // Uses the generic EventHandler<TouchEventArgs> delegate, like the other touch
            // properties.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.LostTouchCapture += x, x => _data.LostTouchCapture -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationBoundaryFeedback.
        /// </summary>
        public IObservable<ManipulationBoundaryFeedbackEventArgs> ManipulationBoundaryFeedback
        {
            // Manipulation events use generic EventHandler<T> delegates, each with its own args
            // type as T. A mismatch between T and the second type argument of FromEvent does not
            // compile.
            get { return Observable.FromEvent<EventHandler<ManipulationBoundaryFeedbackEventArgs>, ManipulationBoundaryFeedbackEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationBoundaryFeedback += x, x => _data.ManipulationBoundaryFeedback -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationCompleted.
        /// </summary>
        public IObservable<ManipulationCompletedEventArgs> ManipulationCompleted
        {
            // Completion of a manipulation is still just an OnNext here; the Rx sequence itself
            // does not complete when the gesture does.
            get { return Observable.FromEvent<EventHandler<ManipulationCompletedEventArgs>, ManipulationCompletedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationCompleted += x, x => _data.ManipulationCompleted -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationDelta.
        /// </summary>
        public IObservable<ManipulationDeltaEventArgs> ManipulationDelta
        {
            // ManipulationDeltaEventArgs exposes the change since the previous event and the
            // cumulative change. Observers that sum deltas themselves should not also add the
            // cumulative value.
            get { return Observable.FromEvent<EventHandler<ManipulationDeltaEventArgs>, ManipulationDeltaEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationDelta += x, x => _data.ManipulationDelta -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationInertiaStarting.
        /// </summary>
        public IObservable<ManipulationInertiaStartingEventArgs> ManipulationInertiaStarting
        {
            // Observers can set inertia behaviour on these shared args. The change is made on the
            // same object the element's manipulation processing received.
            get { return Observable.FromEvent<EventHandler<ManipulationInertiaStartingEventArgs>, ManipulationInertiaStartingEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationInertiaStarting += x, x => _data.ManipulationInertiaStarting -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationStarted.
        /// </summary>
        public IObservable<ManipulationStartedEventArgs> ManipulationStarted
        {
            // Same generic-delegate wrapping. ManipulationStarted follows ManipulationStarting in
            // a gesture.
            get { return Observable.FromEvent<EventHandler<ManipulationStartedEventArgs>, ManipulationStartedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationStarted += x, x => _data.ManipulationStarted -= x); }
        }

        /// <summary>
        /// Gets Event ManipulationStarting.
        /// </summary>
        public IObservable<ManipulationStartingEventArgs> ManipulationStarting
        {
            // WPF raises manipulation events only when the element's IsManipulationEnabled is
            // true. Subscribing here does not turn that on, so an unconfigured element yields an
            // empty stream.
            get { return Observable.FromEvent<EventHandler<ManipulationStartingEventArgs>, ManipulationStartingEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.ManipulationStarting += x, x => _data.ManipulationStarting -= x); }
        }

        /// <summary>
        /// Gets Event MouseDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseDown
        {
            // MouseDown bubbles. Buttons and other controls commonly mark it Handled, and because
            // the += registration skips handled events, clicks on such children may not appear
            // here.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseDown += x, x => _data.MouseDown -= x); }
        }

        /// <summary>
        /// Gets Event MouseEnter.
        /// </summary>
        public IObservable<MouseEventArgs> MouseEnter
        {
            // MouseEnter is raised for this element itself, not bubbled from children. An observer
            // sees it once per entry into the element's bounds.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseEnter += x, x => _data.MouseEnter -= x); }
        }

        /// <summary>
        /// Gets Event MouseLeave.
        /// </summary>
        public IObservable<MouseEventArgs> MouseLeave
        {
            // Counterpart of MouseEnter, with the same MouseEventArgs wrapping.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseLeave += x, x => _data.MouseLeave -= x); }
        }

        /// <summary>
        /// Gets Event MouseLeftButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonDown
        {
            // The left-button event is a button-specific form of MouseDown. It is subject to the
            // same handled-event filtering, so it may be missing when a child handled the press.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseLeftButtonDown += x, x => _data.MouseLeftButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event MouseLeftButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseLeftButtonUp
        {
            // Same wrapping and filtering as MouseLeftButtonDown.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseLeftButtonUp += x, x => _data.MouseLeftButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event MouseMove.
        /// </summary>
        public IObservable<MouseEventArgs> MouseMove
        {
            // MouseMove can fire at high frequency. Each occurrence becomes one OnNext, so
            // throttling or sampling has to be added by the subscriber.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseMove += x, x => _data.MouseMove -= x); }
        }

        /// <summary>
        /// Gets Event MouseRightButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonDown
        {
            // Same wrapping as the left-button variant.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseRightButtonDown += x, x => _data.MouseRightButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event MouseRightButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseRightButtonUp
        {
            // Same wrapping as MouseRightButtonDown.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseRightButtonUp += x, x => _data.MouseRightButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event MouseUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> MouseUp
        {
            // Bubbling counterpart of MouseDown, with the same handled-event filtering.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseUp += x, x => _data.MouseUp -= x); }
        }

        /// <summary>
        /// Gets Event MouseWheel.
        /// </summary>
        public IObservable<MouseWheelEventArgs> MouseWheel
        {
            // MouseWheelEventArgs carries Delta. Scrollable children often handle the wheel, which
            // hides it from this stream.
            get { return Observable.FromEvent<MouseWheelEventHandler, MouseWheelEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.MouseWheel += x, x => _data.MouseWheel -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.PreviewEvent.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragEnter
        {
            // Preview events tunnel from the root toward the source before their bubbling pair is
            // raised. If an observer here marks the shared args Handled, the matching DragEnter
            // and the DragEnter property above stop receiving that event.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewDragEnter += x, x => _data.PreviewDragEnter -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.PreviewEvent.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragLeave
        {
            // Tunneling counterpart of DragLeave, with the same shared DragEventArgs.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewDragLeave += x, x => _data.PreviewDragLeave -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.PreviewEvent.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDragOver
        {
            // Tunneling counterpart of DragOver, raised before it on each move.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewDragOver += x, x => _data.PreviewDragOver -= x); }
        }

        /// <summary>
        /// Gets Event DragDrop.PreviewEvent.
        /// </summary>
        public IObservable<DragEventArgs> PreviewDrop
        {
            // Tunneling counterpart of Drop. Marking Handled here keeps the bubbling Drop from
            // reaching += handlers.
            get { return Observable.FromEvent<DragEventHandler, DragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewDrop += x, x => _data.PreviewDrop -= x); }
        }

        /// <summary>
        /// Gets Event PreviewGiveFeedback.
        /// </summary>
        public IObservable<GiveFeedbackEventArgs> PreviewGiveFeedback
        {
            // Tunneling counterpart of GiveFeedback, with the same delegate type.
            get { return Observable.FromEvent<GiveFeedbackEventHandler, GiveFeedbackEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewGiveFeedback += x, x => _data.PreviewGiveFeedback -= x); }
        }

        /// <summary>
        /// Gets Event PreviewGotKeyboardFocus.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewGotKeyboardFocus
        {
            // Raised before focus moves. An observer that marks these args Handled stops the
            // change, and then GotKeyboardFocus does not follow.
            get { return Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewGotKeyboardFocus += x, x => _data.PreviewGotKeyboardFocus -= x); }
        }

        /// <summary>
        /// Gets Event PreviewKeyDown.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyDown
        {
            // Sees keys before children on the route can handle the bubbling KeyDown, which makes
            // it the place to observe keys a control would otherwise absorb.
            get { return Observable.FromEvent<KeyEventHandler, KeyEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewKeyDown += x, x => _data.PreviewKeyDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewKeyUp.
        /// </summary>
        public IObservable<KeyEventArgs> PreviewKeyUp
        {
            // Tunneling counterpart of KeyUp.
            get { return Observable.FromEvent<KeyEventHandler, KeyEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewKeyUp += x, x => _data.PreviewKeyUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewLostKeyboardFocus.
        /// </summary>
        public IObservable<KeyboardFocusChangedEventArgs> PreviewLostKeyboardFocus
        {
            // Tunneling counterpart of LostKeyboardFocus. Marking it Handled keeps focus where it
            // is.
            get { return Observable.FromEvent<KeyboardFocusChangedEventHandler, KeyboardFocusChangedEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewLostKeyboardFocus += x, x => _data.PreviewLostKeyboardFocus -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseDown
        {
            // Tunneling counterpart of MouseDown. It reaches this element before child controls
            // get the chance to handle the press.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseDown += x, x => _data.PreviewMouseDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseLeftButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonDown
        {
            // Tunneling left-button press, raised ahead of MouseLeftButtonDown.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseLeftButtonDown += x, x => _data.PreviewMouseLeftButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseLeftButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseLeftButtonUp
        {
            // Tunneling left-button release, raised ahead of MouseLeftButtonUp.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseLeftButtonUp += x, x => _data.PreviewMouseLeftButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseMove.
        /// </summary>
        public IObservable<MouseEventArgs> PreviewMouseMove
        {
            // Tunneling counterpart of MouseMove, at the same high frequency.
            get { return Observable.FromEvent<MouseEventHandler, MouseEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseMove += x, x => _data.PreviewMouseMove -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseRightButtonDown.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonDown
        {
            // Tunneling right-button press.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseRightButtonDown += x, x => _data.PreviewMouseRightButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseRightButtonUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseRightButtonUp
        {
            // Tunneling right-button release.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseRightButtonUp += x, x => _data.PreviewMouseRightButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseUp.
        /// </summary>
        public IObservable<MouseButtonEventArgs> PreviewMouseUp
        {
            // Tunneling counterpart of MouseUp.
            get { return Observable.FromEvent<MouseButtonEventHandler, MouseButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseUp += x, x => _data.PreviewMouseUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewMouseWheel.
        /// </summary>
        public IObservable<MouseWheelEventArgs> PreviewMouseWheel
        {
            // Reaches this element before scrollable children can handle the wheel. Marking it
            // Handled here stops them from scrolling.
            get { return Observable.FromEvent<MouseWheelEventHandler, MouseWheelEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewMouseWheel += x, x => _data.PreviewMouseWheel -= x); }
        }

        /// <summary>
        /// Gets Event PreviewQueryContinueDrag.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> PreviewQueryContinueDrag
        {
            // Tunneling counterpart of QueryContinueDrag, raised on the drag source.
            get { return Observable.FromEvent<QueryContinueDragEventHandler, QueryContinueDragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewQueryContinueDrag += x, x => _data.PreviewQueryContinueDrag -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusButtonDown.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonDown
        {
            // Same wrapping, with StylusButtonEventHandler and StylusButtonEventArgs.
            get { return Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusButtonDown += x, x => _data.PreviewStylusButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusButtonUp.
        /// </summary>
        public IObservable<StylusButtonEventArgs> PreviewStylusButtonUp
        {
            // Tunneling stylus button release.
            get { return Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusButtonUp += x, x => _data.PreviewStylusButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusDown.
        /// </summary>
        public IObservable<StylusDownEventArgs> PreviewStylusDown
        {
            // StylusDownEventArgs is the args type for the down event only. The other stylus
            // movement events use StylusEventArgs.
            get { return Observable.FromEvent<StylusDownEventHandler, StylusDownEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusDown += x, x => _data.PreviewStylusDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusInAirMove.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInAirMove
        {
            // Tunneling in-air move, raised while the stylus hovers without touching.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusInAirMove += x, x => _data.PreviewStylusInAirMove -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusInRange.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusInRange
        {
            // Tunneling counterpart of StylusInRange.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusInRange += x, x => _data.PreviewStylusInRange -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusMove.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusMove
        {
            // Tunneling counterpart of StylusMove.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusMove += x, x => _data.PreviewStylusMove -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusOutOfRange.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusOutOfRange
        {
            // Tunneling counterpart of StylusOutOfRange.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusOutOfRange += x, x => _data.PreviewStylusOutOfRange -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusSystemGesture.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> PreviewStylusSystemGesture
        {
            // StylusSystemGestureEventArgs names the recognised gesture, which observers read from
            // the forwarded args.
            get { return Observable.FromEvent<StylusSystemGestureEventHandler, StylusSystemGestureEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusSystemGesture += x, x => _data.PreviewStylusSystemGesture -= x); }
        }

        /// <summary>
        /// Gets Event PreviewStylusUp.
        /// </summary>
        public IObservable<StylusEventArgs> PreviewStylusUp
        {
            // Tunneling counterpart of StylusUp.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewStylusUp += x, x => _data.PreviewStylusUp -= x); }
        }

        /// <summary>
        /// Gets Event PreviewTextInput.
        /// </summary>
        public IObservable<TextCompositionEventArgs> PreviewTextInput
        {
            // TextCompositionEventArgs holds the composed Text. This tunneling form is raised
            // before text controls can handle the bubbling TextInput.
            get { return Observable.FromEvent<TextCompositionEventHandler, TextCompositionEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewTextInput += x, x => _data.PreviewTextInput -= x); }
        }

        /// <summary>
        /// Gets Event PreviewTouchDown.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchDown
        {
            // Tunneling counterpart of TouchDown, using the generic touch delegate.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewTouchDown += x, x => _data.PreviewTouchDown -= x); }
        }

        /// <summary>
        /// Gets Event PreviewTouchMove.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchMove
        {
            // Tunneling counterpart of TouchMove.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewTouchMove += x, x => _data.PreviewTouchMove -= x); }
        }

        /// <summary>
        /// Gets Event PreviewTouchUp.
        /// </summary>
        public IObservable<TouchEventArgs> PreviewTouchUp
        {
            // Tunneling counterpart of TouchUp.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.PreviewTouchUp += x, x => _data.PreviewTouchUp -= x); }
        }

        /// <summary>
        /// Gets Event QueryContinueDrag.
        /// </summary>
        public IObservable<QueryContinueDragEventArgs> QueryContinueDrag
        {
            // Raised on the drag source while a drag is in progress. Observers can set Action on
            // the shared args to continue, drop or cancel.
            get { return Observable.FromEvent<QueryContinueDragEventHandler, QueryContinueDragEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.QueryContinueDrag += x, x => _data.QueryContinueDrag -= x); }
        }

        /// <summary>
        /// Gets Event QueryCursor.
        /// </summary>
        public IObservable<QueryCursorEventArgs> QueryCursor
        {
            // Observers can set Cursor on the shared args and mark them Handled. Otherwise the
            // routing continues to other handlers.
            get { return Observable.FromEvent<QueryCursorEventHandler, QueryCursorEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.QueryCursor += x, x => _data.QueryCursor -= x); }
        }

        /// <summary>
        /// Gets Event StylusButtonDown.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonDown
        {
            // Bubbling stylus button press, with the same delegate type as
            // PreviewStylusButtonDown.
            get { return Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusButtonDown += x, x => _data.StylusButtonDown -= x); }
        }

        /// <summary>
        /// Gets Event StylusButtonUp.
        /// </summary>
        public IObservable<StylusButtonEventArgs> StylusButtonUp
        {
            // Bubbling stylus button release.
            get { return Observable.FromEvent<StylusButtonEventHandler, StylusButtonEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusButtonUp += x, x => _data.StylusButtonUp -= x); }
        }

        /// <summary>
        /// Gets Event StylusDown.
        /// </summary>
        public IObservable<StylusDownEventArgs> StylusDown
        {
            // Bubbling counterpart of PreviewStylusDown, also with StylusDownEventArgs.
            get { return Observable.FromEvent<StylusDownEventHandler, StylusDownEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusDown += x, x => _data.StylusDown -= x); }
        }

        /// <summary>
        /// Gets Event StylusEnter.
        /// </summary>
        public IObservable<StylusEventArgs> StylusEnter
        {
            // Raised when the stylus enters this element's bounds.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusEnter += x, x => _data.StylusEnter -= x); }
        }

        /// <summary>
        /// Gets Event StylusInAirMove.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInAirMove
        {
            // Bubbling in-air move.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusInAirMove += x, x => _data.StylusInAirMove -= x); }
        }

        /// <summary>
        /// Gets Event StylusInRange.
        /// </summary>
        public IObservable<StylusEventArgs> StylusInRange
        {
            // Bubbling in-range notification.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusInRange += x, x => _data.StylusInRange -= x); }
        }

        /// <summary>
        /// Gets Event StylusLeave.
        /// </summary>
        public IObservable<StylusEventArgs> StylusLeave
        {
            // Raised when the stylus leaves this element's bounds.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusLeave += x, x => _data.StylusLeave -= x); }
        }

        /// <summary>
        /// Gets Event StylusMove.
        /// </summary>
        public IObservable<StylusEventArgs> StylusMove
        {
            // Bubbling stylus move, which can fire often during strokes.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusMove += x, x => _data.StylusMove -= x); }
        }

        /// <summary>
        /// Gets Event StylusOutOfRange.
        /// </summary>
        public IObservable<StylusEventArgs> StylusOutOfRange
        {
            // Bubbling out-of-range notification.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusOutOfRange += x, x => _data.StylusOutOfRange -= x); }
        }

        /// <summary>
        /// Gets Event StylusSystemGesture.
        /// </summary>
        public IObservable<StylusSystemGestureEventArgs> StylusSystemGesture
        {
            // Bubbling counterpart of PreviewStylusSystemGesture.
            get { return Observable.FromEvent<StylusSystemGestureEventHandler, StylusSystemGestureEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusSystemGesture += x, x => _data.StylusSystemGesture -= x); }
        }

        /// <summary>
        /// Gets Event StylusUp.
        /// </summary>
        public IObservable<StylusEventArgs> StylusUp
        {
            // Bubbling stylus lift.
            get { return Observable.FromEvent<StylusEventHandler, StylusEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.StylusUp += x, x => _data.StylusUp -= x); }
        }

        /// <summary>
        /// Gets Event TextInput.
        /// </summary>
        public IObservable<TextCompositionEventArgs> TextInput
        {
            // Text controls commonly mark TextInput Handled. Because the += registration skips
            // handled events, typed text inside such a control may not appear here;
            // PreviewTextInput sees it earlier.
            get { return Observable.FromEvent<TextCompositionEventHandler, TextCompositionEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TextInput += x, x => _data.TextInput -= x); }
        }

        /// <summary>
        /// Gets Event TouchDown.
        /// </summary>
        public IObservable<TouchEventArgs> TouchDown
        {
            // Bubbling touch press, wrapped with the generic EventHandler<TouchEventArgs>
            // delegate.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TouchDown += x, x => _data.TouchDown -= x); }
        }

        /// <summary>
        /// Gets Event TouchEnter.
        /// </summary>
        public IObservable<TouchEventArgs> TouchEnter
        {
            // Raised when a touch enters this element's bounds.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TouchEnter += x, x => _data.TouchEnter -= x); }
        }

        /// <summary>
        /// Gets Event TouchLeave.
        /// </summary>
        public IObservable<TouchEventArgs> TouchLeave
        {
            // Raised when a touch leaves this element's bounds.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TouchLeave += x, x => _data.TouchLeave -= x); }
        }

        /// <summary>
        /// Gets Event TouchMove.
        /// </summary>
        public IObservable<TouchEventArgs> TouchMove
        {
            // Bubbling touch move. Each contact update becomes one OnNext.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TouchMove += x, x => _data.TouchMove -= x); }
        }

        /// <summary>
        /// Gets Event TouchUp.
        /// </summary>
        public IObservable<TouchEventArgs> TouchUp
        {
            // Last of the touch wrappers. Like every getter here, it attaches nothing until
            // subscription and detaches only when that subscription is disposed.
            get { return Observable.FromEvent<EventHandler<TouchEventArgs>, TouchEventArgs>(eventHandler => (xsender, xe) => eventHandler(xe), x => _data.TouchUp += x, x => _data.TouchUp -= x); }
        }
    }
}
