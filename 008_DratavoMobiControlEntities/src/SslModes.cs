/*
 * Combinable SSL mode bits, one bit per certificate source.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Flags]
    public enum SslModes
    {
        None = 0,
        MobiControl = 1,
        Enterprise = 2,
        Trusted = 4,
        /// <summary>
        /// Equals 7, the OR of all three bits.
        /// </summary>
        All = MobiControl | Enterprise | Trusted
    }
}
