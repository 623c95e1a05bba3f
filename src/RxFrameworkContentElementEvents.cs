/*
 * Exposes the events of a FrameworkContentElement as Rx observables. The constructor passes the
 * element to the base and also keeps it in _data for the properties here. Each property uses
 * Observable.FromEvent, which adds a handler to the matching event when an observer subscribes and
 * removes it when that subscription is disposed. The adapter lambda drops the sender, so observers
 * receive only the event args. Nothing is attached to the element until someone subscribes.
 */
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Data;

namespace System.Windows
{
    public class RxFrameworkContentElementEvents : ContentElementEvents
    {
        /// <summary>
        /// Element whose events every property here wraps; it is set once in the constructor and
        /// read inside the add and remove lambdas each time a subscription starts or ends.
        /// </summary>
        private readonly FrameworkContentElement _data;

        public RxFrameworkContentElementEvents(FrameworkContentElement data)
            : base(data)
        {
            _data = data;
        }

        /// <summary>
        /// Each read of this property builds a new observable. The first lambda wraps Rx's callback
        /// as a ContextMenuEventHandler that ignores sender; the last two add that same wrapper to
        /// _data and later remove it, so disposal detaches exactly the delegate that was attached.
        /// </summary>
        public IObservable<ContextMenuEventArgs> ContextMenuClosing =>
            Observable.FromEvent<ContextMenuEventHandler, ContextMenuEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.ContextMenuClosing += x,
                x => _data.ContextMenuClosing -= x);

        public IObservable<ContextMenuEventArgs> ContextMenuOpening =>
            Observable.FromEvent<ContextMenuEventHandler, ContextMenuEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.ContextMenuOpening += x,
                x => _data.ContextMenuOpening -= x);

        /// <summary>
        /// DependencyPropertyChangedEventArgs is a struct with its own handler type, so this stream
        /// is declared with DependencyPropertyChangedEventHandler instead of the routed or generic
        /// handler types used elsewhere.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> DataContextChanged =>
            Observable.FromEvent<DependencyPropertyChangedEventHandler, DependencyPropertyChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.DataContextChanged += x,
                x => _data.DataContextChanged -= x);

        public IObservable<EventArgs> Initialized =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Initialized += x,
                x => _data.Initialized -= x);

        public IObservable<RoutedEventArgs> Loaded =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Loaded += x,
                x => _data.Loaded -= x);

        /// <summary>
        /// SourceUpdated and TargetUpdated are declared with the generic
        /// EventHandler&lt;DataTransferEventArgs&gt;, so that delegate type is the first type
        /// argument to FromEvent.
        /// </summary>
        public IObservable<DataTransferEventArgs> SourceUpdated =>
            Observable.FromEvent<EventHandler<DataTransferEventArgs>, DataTransferEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.SourceUpdated += x,
                x => _data.SourceUpdated -= x);

        public IObservable<DataTransferEventArgs> TargetUpdated =>
            Observable.FromEvent<EventHandler<DataTransferEventArgs>, DataTransferEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.TargetUpdated += x,
                x => _data.TargetUpdated -= x);

        public IObservable<ToolTipEventArgs> ToolTipClosing =>
            Observable.FromEvent<ToolTipEventHandler, ToolTipEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.ToolTipClosing += x,
                x => _data.ToolTipClosing -= x);

        public IObservable<ToolTipEventArgs> ToolTipOpening =>
            Observable.FromEvent<ToolTipEventHandler, ToolTipEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.ToolTipOpening += x,
                x => _data.ToolTipOpening -= x);

        /// <summary>
        /// As with Loaded, the handler stays on _data only while a subscription is live; disposing
        /// the subscription is what removes it.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Unloaded += x,
                x => _data.Unloaded -= x);
    }
}
