/*
 * Flags enum of wireless authentication protocols, one bit each from 1 to 64, so TLS | PEAP stores
 * 9; no member is 0.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Flags]
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum WirelessAuthenticationProtocols
    {
        TLS = 1,
        TTLS = 2,
        LEAP = 4,
        PEAP = 8,
        EAPFAST = 16,
        EAPSIM = 32,
        PSK = 64
    }
}
