using System;

namespace Dratavo.MobiControl.Entities
{
    [Flags]
    public enum AccessControlStates
    {
        Enabled                 = 0x01,
        UseAdForNative          = 0x10,
        UseAdForWeb             = 0x20,
    }
}
