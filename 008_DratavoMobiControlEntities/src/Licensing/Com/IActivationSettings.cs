using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// IUnknown-only COM interface; member order forms the vtable, so members must not be
    /// reordered, inserted or removed.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79310927-4109-4DB3-B0D9-C2C40FEF474F")]
    public interface IActivationSettings
    {
        /// <summary>
        /// Gets or sets the installation id.
        /// </summary>
        /// <value>
        /// The installation id.
        /// </value>
        string InstallationId { get; set; }

        /// <summary>
        /// Gets or sets the end of grace period.
        /// </summary>
        /// <value>
        /// The grace expiry date time.
        /// </value>
        DateTime GraceExpiryDateTime { get; set; }

        /// <summary>
        /// Gets or sets the activation date.
        /// </summary>
        /// <value>
        /// The activation date.
        /// </value>
        DateTime ActivationDate { get; set; }

        /// <summary>
        /// Gets or sets the registration code.
        /// </summary>
        /// <value>
        /// The registration code.
        /// </value>
        string RegistrationCode { get; set; }

        /// <summary>
        /// Gets or sets the servers in use.
        /// </summary>
        /// <value>
        /// The servers in use.
        /// </value>
        int ServersInUse { get; set; }

        /// <summary>
        /// Gets or sets the devices in use.
        /// </summary>
        /// <value>
        /// The devices in use.
        /// </value>
        int DevicesInUse { get; set; }

        /// <summary>
        /// Gets or sets the days to end of grace.
        /// </summary>
        /// <value>
        /// The days to end of grace.
        /// </value>
        int DaysToEndOfGrace { get; set; }

        /// <summary>
        /// Gets or sets the manual activation link.
        /// </summary>
        /// <value>
        /// The manual activation link.
        /// </value>
        string ManualActivationLink { get; set; }
    }
}
