/*
 * Exposes the three download notifications of one BitmapDecoder as observables: completion,
 * failure with its ExceptionEventArgs, and progress. No base wrapper is involved, and each
 * property attaches to the decoder only while a subscription is live.
 */
using System.Reactive.Linq;

namespace System.Windows.Media.Imaging
{
    public class BitmapDecoderEvents
    {
        private readonly BitmapDecoder _data;

        public BitmapDecoderEvents(BitmapDecoder data)
        {
            _data = data;
        }
        
        
        public IObservable<EventArgs> DownloadCompleted
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.DownloadCompleted += x,
                        x => _data.DownloadCompleted -= x);
             }
        }
        
        /// <summary>
        /// A failed download reaches observers as an ordinary OnNext carrying the
        /// ExceptionEventArgs, not as OnError, so error operators such as Catch never see it.
        /// </summary>
        public IObservable<ExceptionEventArgs> DownloadFailed
        {
             get
             {
                 return Observable.FromEvent<EventHandler<ExceptionEventArgs>, ExceptionEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.DownloadFailed += x,
                        x => _data.DownloadFailed -= x);
             }
        }
        
        public IObservable<DownloadProgressEventArgs> DownloadProgress
        {
             get
             {
                 // The generic delegate type named here has to match the event's declared type, or
                 // the add and remove lambdas would not compile.
                 return Observable.FromEvent<EventHandler<DownloadProgressEventArgs>, DownloadProgressEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.DownloadProgress += x,
                        x => _data.DownloadProgress -= x);
             }
        }
        
          
    }
}
