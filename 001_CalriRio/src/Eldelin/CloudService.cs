/*
 * Binds a service name and version to a CloudConnection so callers can send requests without
 * repeating them.
 */
using Messaging;

namespace Eldelin
{
    public sealed class CloudService
    {
        private readonly CloudConnection _conn;
        private readonly string _service;
        private readonly int _major;
        private readonly int _minor;

        public CloudConnection Connection {
            get { return _conn; }
        }

        /// <summary>
        /// Created by CloudConnection.GetService; it holds no state beyond these four values.
        /// </summary>
        internal CloudService(CloudConnection conn, string service, int major, int minor)
        {
            _conn = conn;
            _service = service;
            _major = major;
            _minor = minor;
        }

        public void SendRequest(IMessage request, MessageResponseCallback clientcallback)
        {
            _conn.SendRequest(_service, _major, _minor, request, clientcallback);
        }
    }
}
