/*
 * Exposes a BitmapSource's decode failure and three download events as observables of their
 * argument objects. The RxFreezableEvents base supplies the Freezable streams for the same
 * instance. Nothing is attached at construction; each subscription adds its own handler and
 * removes it on dispose.
 */
using System.Reactive.Linq;

namespace System.Windows.Media.Imaging
{
    /// <summary>
    /// Wraps a BitmapSource; inherited Freezable events come from RxFreezableEvents through the same
    /// instance.
    /// </summary>
    public class BitmapSourceEvents : RxFreezableEvents
    {
        private readonly BitmapSource _data;

        public BitmapSourceEvents(BitmapSource data) : base(data)
        {
            _data = data;
        }
        
        
        /// <summary>
        /// DecodeFailed and DownloadFailed are separate streams, and either failure arrives as a
        /// value rather than as OnError. A caller that wants both has to merge them itself.
        /// </summary>
        public IObservable<ExceptionEventArgs> DecodeFailed
        {
             get
             {
                 return Observable.FromEvent<EventHandler<ExceptionEventArgs>, ExceptionEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.DecodeFailed += x,
                        x => _data.DecodeFailed -= x);
             }
        }
        
        /// <summary>
        /// Reading the property twice gives two independent observables, and each one attaches its
        /// own handler when subscribed.
        /// </summary>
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
                 // Every raise of DownloadProgress becomes its own OnNext; this wrapper adds no
                 // buffering or throttling.
                 return Observable.FromEvent<EventHandler<DownloadProgressEventArgs>, DownloadProgressEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.DownloadProgress += x,
                        x => _data.DownloadProgress -= x);
             }
        }
        
          
    }
}
