using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The type of device property values
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DevicePropertyValueType
    {
        ///<summary>
        /// a boolean value (true/false)
        ///</summary>
        [LocalizedDescription("s_lbl_Boolean")]
        Boolean = 1,

        ///<summary>
        /// an integer value
        ///</summary>
        [LocalizedDescription("s_lbl_Ordinal")]
        Ordinal,

        ///<summary>
        /// a decimal value
        ///</summary>
        [LocalizedDescription("s_lbl_Decimal")]
        Decimal,

        ///<summary>
        /// a string value
        ///</summary>
        [LocalizedDescription("s_lbl_String")]
        String,
        
        ///<summary>
        /// A date and time value
        ///</summary>
        [LocalizedDescription("s_lbl_DateTime")]
        DateTime
    }
}
