/*
 * Exposes six MediaPlayer notifications as observables of their argument objects: buffering start
 * and end, open, end, failure and script commands. The Freezable streams come from the base, which
 * is handed the same player. Each property returns a new cold observable whose add and remove
 * lambdas are the only code that touches the player's events.
 */
using System.Reactive.Linq;

namespace System.Windows.Media
{
    /// <summary>
    /// Exposes MediaPlayer notifications as observables; Freezable notifications are inherited from
    /// the RxFreezableEvents base, which receives the same player.
    /// </summary>
    public class MediaPlayerEvents : RxFreezableEvents
    {
        /// <summary>
        /// The player reference is the only state. Each property's lambdas read it at subscription
        /// and disposal time, not when the property is read.
        /// </summary>
        private readonly MediaPlayer _data;

        public MediaPlayerEvents(MediaPlayer data) : base(data)
        {
            _data = data;
        }
        
        
        public IObservable<EventArgs> BufferingEnded
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.BufferingEnded += x,
                        x => _data.BufferingEnded -= x);
             }
        }
        
        public IObservable<EventArgs> BufferingStarted
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.BufferingStarted += x,
                        x => _data.BufferingStarted -= x);
             }
        }
        
        public IObservable<EventArgs> MediaEnded
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.MediaEnded += x,
                        x => _data.MediaEnded -= x);
             }
        }
        
        public IObservable<ExceptionEventArgs> MediaFailed
        {
             get
             {
                 // Media failures come through as OnNext values carrying ExceptionEventArgs, and
                 // the stream itself never errors. A subscriber that wants to stop after a failure
                 // has to dispose or use an operator such as Take.
                 return Observable.FromEvent<EventHandler<ExceptionEventArgs>, ExceptionEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.MediaFailed += x,
                        x => _data.MediaFailed -= x);
             }
        }
        
        public IObservable<EventArgs> MediaOpened
        {
             get
             {
                 return Observable.FromEvent<EventHandler, EventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.MediaOpened += x,
                        x => _data.MediaOpened -= x);
             }
        }
        
        public IObservable<MediaScriptCommandEventArgs> ScriptCommand
        {
             get
             {
                 // Script command arguments are forwarded as they are, so observers get the same
                 // MediaScriptCommandEventArgs object the player raised.
                 return Observable.FromEvent<EventHandler<MediaScriptCommandEventArgs>, MediaScriptCommandEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.ScriptCommand += x,
                        x => _data.ScriptCommand -= x);
             }
        }
        
          
    }
}
