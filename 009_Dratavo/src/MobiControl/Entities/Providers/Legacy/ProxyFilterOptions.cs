/*
 * Flag bits for the proxy filter. Bits combine, so Enabled|BlockUnregistered is 5, and 0 means no
 * option is set.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    public enum ProxyFilterOptions
    {
        Enabled = 1,
        PermitOnFailure = 2,
        BlockUnregistered = 4,
        BlockUnconfigured = 8
    }
}
