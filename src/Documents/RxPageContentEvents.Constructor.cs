/*
 * Constructor that passes a PageContent to the RxFrameworkElementEvents base and stores it in
 * _data.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Documents = System.Windows.Documents;

namespace System.Windows.Documents 
{
    public partial class RxPageContentEvents : Windows.RxFrameworkElementEvents 
    {
        public RxPageContentEvents(PageContent data)
            : base(data) 
        {
            _data = data;
        }
    }
}
