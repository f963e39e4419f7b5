using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// Settings for one access point. Of the text fields, only Password is marked secure; the port
    /// fields are plain integers and default to 0 when not set.
    /// </summary>
    public class ApnConnection
    {
        /// <summary>
        /// A unique identifier for the connection.
        /// </summary>
        public string ConnectionId { get; set; }

        /// <summary>
        /// The name of the access point
        /// </summary>
        public string AccessPointFriendlyName { get; set; }

        /// <summary>
        /// The name of the access point - required for mobile connections
        /// </summary>
        public string AccessPointName { get; set; }

        /// <summary>
        /// The code for the country for the connection
        /// </summary>
        /// <remarks>This code is required for mobile connection and is of 3 letter format (eg GBR)</remarks>
        public string CountryCode { get; set; }

        /// <summary>
        /// The code for the network the connection points to
        /// </summary>
        /// <remarks>This code is required for mobile connection and is of 2 letter format. (eg 01)</remarks>
        public string NetworkCode { get; set; }

        /// <summary>
        /// The username associated with the connection
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password for the configuration
        /// </summary>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        /// The address for the server
        /// </summary>
        public string ServerAddress { get; set; }

        /// <summary>
        /// The address for the proxy server
        /// </summary>
        public string ProxyServerAddress { get; set; }

        /// <summary>
        /// The port number for the proxy server
        /// </summary>
        public int ProxyPortNumber { get; set; }

        /// <summary>
        /// The port number for the connection
        /// </summary>
        public int PortNumber { get; set; }

        /// <summary>
        /// The address for the MMS proxy server
        /// </summary>
        public string MmsProxyAddress { get; set; }

        /// <summary>
        /// The port number for the MMS proxy server
        /// </summary>
        public int MmsPortNumber { get; set; }

        /// <summary>
        /// The address for the MMS Server
        /// </summary>
        public string MmsServerAddress { get; set; }

        /// <summary>
        /// The type of the connection (eg Mobile, corporate, MMS, etc..)
        /// </summary>
        public AccessPointType AccessPointType { get; set; }

        /// <summary>
        /// The type of the connection, if the AccessPointType is "Other" then enter the actual value here.
        /// </summary>
        public string AccessPointCustomType { get; set; }

        /// <summary>
        /// The authentication type for the connection
        /// </summary>
        public ApnAuthenticationType AuthenticationType { get; set; }

        /// <summary>
        /// Indicates whether this connection should be the preferred connection.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
