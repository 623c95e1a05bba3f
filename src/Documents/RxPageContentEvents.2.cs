using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    /// <summary>
    /// Wraps the page root completion event of a PageContent alongside the framework element
    /// streams from the base class.
    /// </summary>
    public class RxPageContentEvents : Windows.RxFrameworkElementEvents 
    {
        private readonly PageContent _data;
        public RxPageContentEvents(PageContent data)
            : base(data) 
        {
            _data = data;
        }
        /// <summary>
        /// Nothing is attached until subscription, so a subscription made after the page root load
        /// has finished will not replay that completion.
        /// </summary>
        public IObservable<GetPageRootCompletedEventArgs> GetPageRootCompleted 
        {
            get 
            {
                return Observable.FromEvent<GetPageRootCompletedEventHandler, GetPageRootCompletedEventArgs>(
                    eventHandler => (sender, e) => eventHandler(e), 
                    x => _data.GetPageRootCompleted += x, 
                    x => _data.GetPageRootCompleted -= x);
            }
        }
    }
}
