using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ProxyServerMode
    {
        /// <summary>
        /// None is 0, so a default value means no proxy is configured.
        /// </summary>
        None = 0,
        Automatic = 1,
        Manual = 2,

        // Names the callers use for the members above; new members at the end.
        AutoConfigUrl = Automatic,
        ProxyServer = Manual,
    }
}
