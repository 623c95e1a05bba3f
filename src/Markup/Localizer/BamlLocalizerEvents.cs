/*
 * Wraps one BamlLocalizer so that its ErrorNotify event can be consumed as an observable of the
 * error arguments, with the sender dropped from each notification.
 */
using System.Reactive.Linq;

namespace System.Windows.Markup.Localizer
{
    public class BamlLocalizerEvents
    {
        private readonly BamlLocalizer _data;

        /// <summary>
        /// Stores the localizer without checking it, so a null value only fails later, with a
        /// NullReferenceException, when a subscription runs the add lambda.
        /// </summary>
        public BamlLocalizerEvents(BamlLocalizer data)
        {
            _data = data;
        }
        
        
        public IObservable<BamlLocalizerErrorNotifyEventArgs> ErrorNotify
        {
             get
             {
                 return Observable.FromEvent<BamlLocalizerErrorNotifyEventHandler, BamlLocalizerErrorNotifyEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.ErrorNotify += x,
                        x => _data.ErrorNotify -= x);
             }
        }
        
          
    }
}
