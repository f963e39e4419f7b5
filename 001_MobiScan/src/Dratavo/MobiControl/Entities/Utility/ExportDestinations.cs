using System;

namespace Dratavo.MobiControl.Entities.Utility
{
    /// <summary>
    /// Flags for all possible export destinations
    /// </summary>
    [Flags]
    [Export(ExportDestinations.Contracts)]
    public enum ExportDestinations : long
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// java
        /// </summary>
        Java = 1 << 0,

        /// <summary>
        /// Contracts
        /// </summary>
        Contracts = 1 << 1,

        /// <summary>
        /// JavaScript
        /// </summary>
        JavaScript = 1 << 2,

        /// <summary>
        /// Cpp
        /// </summary>
        CPlusPlus = 1 << 3,

        /// <summary>
        /// All
        /// </summary>
        All = Java | Contracts | JavaScript | CPlusPlus
    }
}
