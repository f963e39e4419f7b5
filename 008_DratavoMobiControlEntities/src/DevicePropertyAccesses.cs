using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The type of device property values
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [Flags]
    public enum DevicePropertyAccesses
    {
        ///<summary>
        /// Only read the property
        ///</summary>
        [LocalizedDescription("s_lbl_ReadOnly")]
        ReadOnly = 1, 
    
        ///<summary>
        /// Only write the property
        ///</summary>
        [LocalizedDescription("s_lbl_WriteOnly")]
        WriteOnly = 2,

        ///<summary>
        /// Read and write the property
        ///</summary>
        [LocalizedDescription("s_lbl_ReadAndWrite")]
        ReadAndWrite = ReadOnly | WriteOnly
    }
}
