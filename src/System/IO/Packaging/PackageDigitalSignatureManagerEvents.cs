using System;
using System.Reactive.Linq;
using System.IO.Packaging;

namespace System.IO.Packaging
{
    /// <summary>
    /// Class PackageDigitalSignatureManagerEvents.
    /// </summary>
    public class PackageDigitalSignatureManagerEvents
    {
        /// <summary>
        /// The data
        /// </summary>
        private readonly PackageDigitalSignatureManager _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageDigitalSignatureManagerEvents" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public PackageDigitalSignatureManagerEvents(PackageDigitalSignatureManager data)
        {
            // A null manager only fails when InvalidSignatureEvent is first subscribed. Each
            // subscription adds a handler and removes it on dispose. The event arguments pass
            // through unchanged and the sender is dropped. Only failures that are raised while a
            // subscription is live are observed.
            _data = data;
        }

        /// <summary>
        /// Gets the invalid signature event.
        /// </summary>
        /// <value>The invalid signature event.</value>
        public IObservable<SignatureVerificationEventArgs> InvalidSignatureEvent => Observable.FromEvent<InvalidSignatureEventHandler, SignatureVerificationEventArgs>(eventHandler => (sender, e) => eventHandler(e), x => _data.InvalidSignatureEvent += x, x => _data.InvalidSignatureEvent -= x);
    }
}
