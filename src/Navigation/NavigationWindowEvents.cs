/*
 * Adds the seven navigation events of a NavigationWindow to the Window streams inherited from
 * WindowEvents, which receives the same window. Each property wraps one event with FromEvent and
 * names that event's own delegate type, such as FragmentNavigationEventHandler or
 * LoadCompletedEventHandler, so that the conversion lambda produces a delegate the event accepts.
 * Handlers are attached for each subscription and removed when it is disposed.
 */
using System.Reactive.Linq;

namespace System.Windows.Navigation
{
    public class NavigationWindowEvents : WindowEvents
    {
        private readonly NavigationWindow _data;

        public NavigationWindowEvents(NavigationWindow data) : base(data)
        {
            _data = data;
        }
        
        
        public IObservable<FragmentNavigationEventArgs> FragmentNavigation
        {
             get
             {
                 // Observers receive the FragmentNavigationEventArgs instance itself, so anything
                 // they set on it is set on the object the window raised. No sender is passed
                 // along.
                 return Observable.FromEvent<FragmentNavigationEventHandler, FragmentNavigationEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.FragmentNavigation += x,
                        x => _data.FragmentNavigation -= x);
             }
        }
        
        public IObservable<NavigationEventArgs> LoadCompleted
        {
             get
             {
                 // LoadCompleted, Navigated and NavigationStopped each have their own delegate
                 // type but share NavigationEventArgs. All three streams therefore carry the same
                 // element type and can be merged directly.
                 return Observable.FromEvent<LoadCompletedEventHandler, NavigationEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.LoadCompleted += x,
                        x => _data.LoadCompleted -= x);
             }
        }
        
        public IObservable<NavigationEventArgs> Navigated
        {
             get
             {
                 return Observable.FromEvent<NavigatedEventHandler, NavigationEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.Navigated += x,
                        x => _data.Navigated -= x);
             }
        }
        
        public IObservable<NavigatingCancelEventArgs> Navigating
        {
             get
             {
                 // The NavigatingCancelEventArgs object is passed to observers unchanged; this
                 // wrapper never reads or sets its fields itself.
                 return Observable.FromEvent<NavigatingCancelEventHandler, NavigatingCancelEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.Navigating += x,
                        x => _data.Navigating -= x);
             }
        }
        
        public IObservable<NavigationFailedEventArgs> NavigationFailed
        {
             get
             {
                 return Observable.FromEvent<NavigationFailedEventHandler, NavigationFailedEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.NavigationFailed += x,
                        x => _data.NavigationFailed -= x);
             }
        }
        
        public IObservable<NavigationProgressEventArgs> NavigationProgress
        {
             get
             {
                 // Every progress raise becomes one OnNext, so a subscriber that only wants the
                 // latest value has to apply its own sampling.
                 return Observable.FromEvent<NavigationProgressEventHandler, NavigationProgressEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.NavigationProgress += x,
                        x => _data.NavigationProgress -= x);
             }
        }
        
        public IObservable<NavigationEventArgs> NavigationStopped
        {
             get
             {
                 return Observable.FromEvent<NavigationStoppedEventHandler, NavigationEventArgs>(
                        eventHandler => (sender, e) => eventHandler(e),
                        x => _data.NavigationStopped += x,
                        x => _data.NavigationStopped -= x);
             }
        }
        
          
    }
}
