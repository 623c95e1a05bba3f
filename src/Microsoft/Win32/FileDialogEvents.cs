using System;
using System.Reactive.Linq;
using System.ComponentModel;

namespace Microsoft.Win32
{
    /// <summary>
    /// Class FileDialogEvents.
    /// </summary>
    public class FileDialogEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly FileDialog _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileDialogEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public FileDialogEvents(FileDialog data)
        {
            // A null dialog only fails on the first subscription. Subscribers receive the
            // CancelEventArgs object itself, delivered synchronously during FileOk. Setting Cancel
            // therefore reaches the dialog while it handles the event.
            _data = data;
        }

        /// <summary>
        /// Gets the file ok.
        /// </summary>
        /// <value>The file ok.</value>
        public System.IObservable<System.ComponentModel.CancelEventArgs> FileOk => Observable.FromEvent<System.ComponentModel.CancelEventHandler, System.ComponentModel.CancelEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.FileOk += x, x => _data.FileOk -= x);
    }
}
