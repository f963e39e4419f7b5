namespace Dratavo.MobiControl.Entities.DeviceConfiguration.Common
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    [Flags]
    public enum NetworkRestrictionType
    {
        /// <summary>
        /// Flag bits that may be combined; AnyNetwork sets all low sixteen bits, covering every
        /// current flag and any later one below that limit.
        /// </summary>
        ActiveSync = 1, //0x001
        LAN = 2, //0x002
        WiFi = 4, //0x004
        Cellular = 8, //0x008
        Roaming = 16, //0x010
        AnyNetwork = 65535,

        // Names the callers use for the members above; new members at the end.
        Default = AnyNetwork,
    }
}
