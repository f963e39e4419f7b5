/*
 * Bit flags for the filter options; 0 has no named member, and Enabled | BlockUnregistered gives
 * 5.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    public enum ExchangeFilterOptions
    {
        Enabled = 0x1,
        PermitOnFailure = 0x2,
        BlockUnregistered = 0x4,
        BlockUnconfigured = 0x8
    }
}
