/*
 * Exposes the events of a FrameworkElement as Rx observables, matching the FrameworkContentElement
 * wrapper and adding RequestBringIntoView and SizeChanged streams. The element is passed to the
 * base and also kept in _data for the properties here. Each property getter returns a fresh
 * Observable.FromEvent sequence; subscribing adds a delegate to the element's event, disposing
 * removes it, and the sender argument is dropped, so the values are just the event args.
 */
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Data;

namespace System.Windows
{
    public class RxFrameworkElementEvents : UIElementEvents
    {
        /// <summary>
        /// Element whose events every property here wraps; it is assigned once in the constructor
        /// and read at subscribe and dispose time by the add and remove lambdas.
        /// </summary>
        private readonly FrameworkElement _data;

        public RxFrameworkElementEvents(FrameworkElement data)
            : base(data)
        {
            _data = data;
        }

        /// <summary>
        /// Here eventHandler is the Rx callback, wrapped as a ContextMenuEventHandler. x is that
        /// wrapper; it is added to _data on subscribe and removed on dispose, so the same delegate
        /// instance is detached.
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
        /// The observer is called from inside the handler with the live args object, so setting
        /// Handled on it affects further routing the same way a directly attached handler would.
        /// </summary>
        public IObservable<RequestBringIntoViewEventArgs> RequestBringIntoView =>
            Observable.FromEvent<RequestBringIntoViewEventHandler, RequestBringIntoViewEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.RequestBringIntoView += x,
                x => _data.RequestBringIntoView -= x);

        /// <summary>
        /// Every SizeChanged raise is pushed straight through as its args, which carry the previous
        /// and new sizes; nothing here throttles or filters repeated values.
        /// </summary>
        public IObservable<SizeChangedEventArgs> SizeChanged =>
            Observable.FromEvent<SizeChangedEventHandler, SizeChangedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.SizeChanged += x,
                x => _data.SizeChanged -= x);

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
        /// The Unloaded handler stays attached to _data only while a subscription is live;
        /// disposing the subscription detaches it.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded =>
            Observable.FromEvent<RoutedEventHandler, RoutedEventArgs>(
                eventHandler => (sender, e) => eventHandler.Invoke(e),
                x => _data.Unloaded += x,
                x => _data.Unloaded -= x);
    }
}
