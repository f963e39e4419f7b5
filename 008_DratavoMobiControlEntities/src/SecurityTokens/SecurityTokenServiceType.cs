namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Requested token service type.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum SecurityTokenServiceType
    {
        /// <summary>
        /// Specifies Dratavo Mobicontrol Security Token Service.
        /// </summary>
        MobiControl,

        /// <summary>
        /// Specifies Microsoft Active Directory Federation Service.
        /// </summary>
        Adfs,

        // Names the callers use for the members above; new members at the end.
        Mobicontrol = MobiControl,
        ADFS = Adfs,
    }
}
