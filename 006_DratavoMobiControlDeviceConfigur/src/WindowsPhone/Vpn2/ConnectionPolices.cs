/*
 * Bit flags in which 0x2 is unassigned. RememberCredentials, Lockdown and AlwaysOn together give
 * 0x19, which is 25.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    [Flags]
    public enum ConnectionPolices
    {
        None = 0,
        RememberCredentials = 0x1, 
        BypassForLocal = 0x4,
        Lockdown = 0x8,
        AlwaysOn = 0x10
    }
}
