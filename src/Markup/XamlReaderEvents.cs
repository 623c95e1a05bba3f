/*
 * Presents the LoadCompleted event of one XamlReader as an observable of AsyncCompletedEventArgs,
 * without starting or affecting any load itself.
 */
using System.Reactive.Linq;

namespace System.Windows.Markup
{
    public class XamlReaderEvents
    {
        private readonly XamlReader _data;

        public XamlReaderEvents(XamlReader data)
        {
            _data = data;
        }
        
        
        /// <summary>
        /// A subscriber only sees completions raised while its handler is attached, so subscribing
        /// after a load has finished yields nothing for that load.
        /// </summary>
        public IObservable<System.ComponentModel.AsyncCompletedEventArgs> LoadCompleted
        {
             get
             {
                 return Observable.FromEvent<System.ComponentModel.AsyncCompletedEventHandler, System.ComponentModel.AsyncCompletedEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.LoadCompleted += x,
                        x => _data.LoadCompleted -= x);
             }
        }
        
          
    }
}
