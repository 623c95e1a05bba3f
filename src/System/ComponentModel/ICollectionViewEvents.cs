using System;
using System.Reactive.Linq;
using System.ComponentModel;

namespace System.ComponentModel
{
    /// <summary>
    /// Class ICollectionViewEvents.
    /// </summary>
    public class ICollectionViewEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly ICollectionView _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="ICollectionViewEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public ICollectionViewEvents(ICollectionView data)
        {
            // A null view only fails on the first subscription. Each subscription attaches its own
            // handler and detaches it on dispose. Subscribers receive the CurrentChangingEventArgs
            // object itself, delivered synchronously within the event. Setting Cancel on it
            // therefore reaches the view before the change goes ahead.
            _data = data;
        }

        /// <summary>
        /// Gets the current changed.
        /// </summary>
        /// <value>The current changed.</value>
        public IObservable<EventArgs> CurrentChanged => Observable.FromEvent<EventHandler, EventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.CurrentChanged += x, x => _data.CurrentChanged -= x);

        /// <summary>
        /// Gets the current changing.
        /// </summary>
        /// <value>The current changing.</value>
        public IObservable<CurrentChangingEventArgs> CurrentChanging => Observable.FromEvent<CurrentChangingEventHandler, CurrentChangingEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.CurrentChanging += x, x => _data.CurrentChanging -= x);
    }
}
