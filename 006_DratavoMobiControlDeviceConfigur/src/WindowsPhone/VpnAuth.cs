using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Boolean = 0 is the default format.
    /// </summary>
    public enum MetaFormat
    {
        /// <summary>
        /// Boolean.
        /// </summary>
        Boolean = 0,

        /// <summary>
        /// Text.
        /// </summary>
        Text = 1,

        /// <summary>
        /// Numeric.
        /// </summary>
        Numeric = 2,
    }

    /// <summary>
    /// The mode is get-only, so implementers decide how it is set.
    /// </summary>
    public interface IVpnAuthentication
    {
        VPNAuthenticationMode AuthenticationMode { get; }
    }
}
