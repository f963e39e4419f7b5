namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// HostAndPort consists of Url and Port, we need this because custom chat port can be used 
    /// </summary>
    public class HostAndPort
    {
        /// <summary>
        /// Gets or sets the host (Url).
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>
        /// The port.
        /// </value>
        public int Port { get; set; }
    }
}
