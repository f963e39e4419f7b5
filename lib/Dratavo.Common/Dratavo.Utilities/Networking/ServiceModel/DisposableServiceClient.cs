/*
 * Wraps a WCF ChannelFactory so that a channel is created on the first read of Channel and shut
 * down on Dispose. Dispose closes the channel first and then the factory, but closes the factory
 * only when this object owns it. Each shutdown aborts an object that is already faulted; when a
 * graceful Close throws CommunicationException or TimeoutException, it aborts instead, so those
 * two exceptions don't leave Dispose.
 */
using System;
using System.ServiceModel;

namespace Dratavo.Utilities.Networking.ServiceModel
{
    /// <summary>
    /// A WCF client channel that is closed (or aborted, when faulted) on Dispose.
    /// </summary>
    public interface IDisposableServiceClient<out TChannel> : IDisposable
    {
        TChannel Channel { get; }
    }

    /// <summary>
    /// Opens a channel of <typeparamref name="TChannel"/> from a channel factory.
    /// </summary>
    public class DisposableServiceClient<TChannel> : IDisposableServiceClient<TChannel>
    {
        private readonly ChannelFactory<TChannel> _factory;
        private readonly bool _ownsFactory;
        private TChannel _channel;

        /// <summary>Uses the client endpoint of that name in the application's configuration.</summary>
        public DisposableServiceClient(string endpointConfigurationName)
            : this(new ChannelFactory<TChannel>(endpointConfigurationName), true)
        {
        }

        /// <summary>
        /// With ownsFactory false, Dispose leaves the factory open, so a caller that passed it in
        /// can keep using it.
        /// </summary>
        public DisposableServiceClient(ChannelFactory<TChannel> factory, bool ownsFactory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            _factory = factory;
            _ownsFactory = ownsFactory;
        }

        public TChannel Channel
        {
            get
            {
                // The first read creates the channel, and later reads return the same one.
                if (_channel == null)
                {
                    _channel = _factory.CreateChannel();
                }

                return _channel;
            }
        }

        public void Dispose()
        {
            // The cast gives null when Channel was never read, and Close then does nothing, so
            // disposing an unused client touches only the factory.
            Close(_channel as ICommunicationObject);
            if (_ownsFactory)
            {
                Close(_factory);
            }
        }

        private static void Close(ICommunicationObject communicationObject)
        {
            if (communicationObject == null)
            {
                return;
            }

            try
            {
                // A faulted object can't be closed gracefully, so it is torn down with Abort
                // instead.
                if (communicationObject.State == CommunicationState.Faulted)
                {
                    communicationObject.Abort();
                }
                else
                {
                    communicationObject.Close();
                }
            }
            catch (CommunicationException)
            {
                // Close failed partway; Abort forces the object closed so that the exception
                // doesn't propagate from Dispose.
                communicationObject.Abort();
            }
            catch (TimeoutException)
            {
                communicationObject.Abort();
            }
        }
    }
}
