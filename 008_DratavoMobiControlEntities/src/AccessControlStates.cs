using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Flags enum: members combine bitwise, for example Enabled | UseAdForWeb is 0x21.
    /// </summary>
    [Flags]
    public enum AccessControlStates
    {
        /// <summary>
        /// Enabled is bit 0x01, and the AD options start at 0x10.
        /// </summary>
        Enabled                 = 0x01,
        UseAdForNative          = 0x10,
        UseAdForWeb             = 0x20,

        // Names the callers use for the members above; new members at the end.
        None = 0,
    }
}
