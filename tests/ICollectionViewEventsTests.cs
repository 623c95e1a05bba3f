/*
 * Checks that ICollectionViewEvents hands the view's own CurrentChanging args to observers, so an
 * observer that sets Cancel stops the move, and that disposing subscriptions detaches the
 * handlers. ListView is a minimal ICollectionView that raises both currency events around a
 * position change and reports whether any handlers remain.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Xunit;

namespace System.ComponentModel.Tests
{
    public class ICollectionViewEventsTests
    {
        [Fact]
        public void CancelSetByACurrentChangingSubscriberStopsTheMoveUntilTheSubscriptionsAreDisposed()
        {
            var view = new ListView("a", "b", "c");
            var events = new ICollectionViewEvents(view);
            var changed = new List<EventArgs>();
            // The observer sets Cancel on the same args object the view reads afterwards, which is
            // how the move gets refused.
            var cancelling = events.CurrentChanging.Subscribe(e => e.Cancel = true);
            var listening = events.CurrentChanged.Subscribe(changed.Add);

            // With the cancelling observer attached, the move returns false, the position stays 0
            // so CurrentItem is still "a", and CurrentChanged is never raised.
            Assert.False(view.MoveCurrentToNext());
            Assert.Equal("a", view.CurrentItem);
            Assert.Empty(changed);

            cancelling.Dispose();
            listening.Dispose();

            // Disposing both subscriptions has to remove both handlers, which leaves both event
            // fields null.
            Assert.False(view.HasHandlers);
            // Nothing cancels now, so the position goes from 0 to 1 and CurrentItem becomes "b";
            // changed stays empty because its observer is already detached.
            Assert.True(view.MoveCurrentToNext());
            Assert.Equal("b", view.CurrentItem);
            Assert.Empty(changed);
        }

        /// <summary>
        /// A plain view over a list: a move raises CurrentChanging, stops if a handler cancels it,
        /// and otherwise moves and raises CurrentChanged.
        /// </summary>
        private sealed class ListView : ICollectionView
        {
            private readonly List<object> _items;

            public ListView(params object[] items)
            {
                _items = new List<object>(items);
            }

            public event EventHandler CurrentChanged;
            public event CurrentChangingEventHandler CurrentChanging;
            /// <summary>
            /// Accepts and discards handlers, so the interface is satisfied without ever raising
            /// collection change notifications.
            /// </summary>
            public event NotifyCollectionChangedEventHandler CollectionChanged { add { } remove { } }

            /// <summary>
            /// True while any handler is attached to either currency event; the test uses it to
            /// check that disposal detached them.
            /// </summary>
            public bool HasHandlers => CurrentChanged != null || CurrentChanging != null;

            public int CurrentPosition { get; private set; }
            public object CurrentItem => _items[CurrentPosition];

            /// <summary>
            /// There is no range check: with three items, a move from 2 to 3 succeeds,
            /// IsCurrentAfterLast becomes true, and reading CurrentItem then throws from the list
            /// indexer.
            /// </summary>
            public bool MoveCurrentToPosition(int position)
            {
                var changing = new CurrentChangingEventArgs();
                CurrentChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    return false;
                }

                CurrentPosition = position;
                CurrentChanged?.Invoke(this, EventArgs.Empty);
                return true;
            }

            public bool MoveCurrentToNext() => MoveCurrentToPosition(CurrentPosition + 1);
            public bool MoveCurrentToPrevious() => MoveCurrentToPosition(CurrentPosition - 1);
            public bool MoveCurrentToFirst() => MoveCurrentToPosition(0);
            public bool MoveCurrentToLast() => MoveCurrentToPosition(_items.Count - 1);
            /// <summary>
            /// An item that is not in the list gives IndexOf -1, which moves to position -1 and
            /// makes IsCurrentBeforeFirst true.
            /// </summary>
            public bool MoveCurrentTo(object item) => MoveCurrentToPosition(_items.IndexOf(item));
            public bool Contains(object item) => _items.Contains(item);
            public IEnumerator GetEnumerator() => _items.GetEnumerator();
            public IEnumerable SourceCollection => _items;
            public bool IsEmpty => _items.Count == 0;
            public bool IsCurrentAfterLast => CurrentPosition >= _items.Count;
            public bool IsCurrentBeforeFirst => CurrentPosition < 0;
            public CultureInfo Culture { get; set; }
            public Predicate<object> Filter { get; set; }
            public bool CanFilter => false;
            public bool CanGroup => false;
            public bool CanSort => false;
            public ObservableCollection<GroupDescription> GroupDescriptions => null;
            public ReadOnlyObservableCollection<object> Groups => null;
            public SortDescriptionCollection SortDescriptions => null;
            public void Refresh() { }
            public IDisposable DeferRefresh() => throw new NotSupportedException();
        }
    }
}
