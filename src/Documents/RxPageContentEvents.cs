/*
 * Adapts a PageContent's GetPageRootCompleted event into an observable of
 * GetPageRootCompletedEventArgs; the handler is attached to _data when subscribed and detached
 * when the subscription ends.
 */
using System.Reactive.Linq;

namespace System.Windows.Documents
{
    public partial class RxPageContentEvents
    {
        private readonly PageContent _data;

        /// <summary>
        /// Subscribe before calling GetPageRootAsync, since nothing is buffered. An error or
        /// cancellation arrives as an ordinary OnNext, with Error or Cancelled set on the args.
        /// </summary>
        public IObservable<GetPageRootCompletedEventArgs> GetPageRootCompleted => Observable.FromEvent<GetPageRootCompletedEventHandler, GetPageRootCompletedEventArgs>(
                                                                                                         eventHandler => new GetPageRootCompletedEventHandler(
                                                                                                             (sender, e) =>
                                                                                                                 eventHandler(e)),
                                                                                                         x => _data.GetPageRootCompleted += x,
                                                                                                         x => _data.GetPageRootCompleted -= x);
    }
}
