namespace Dratavo.MobiControl.Entities.Label
{
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Numbers are not contiguous: 4, 5 and 7 are unused, and Enum and Date are pinned so their
    /// values stay fixed across JavaScript and C++ exports.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum LabelDataType
    {
        /// <summary>
        /// The data type of the label is a boolean.
        /// </summary>
        Bool = 0,

        /// <summary>
        /// The data type of the label is a number.
        /// </summary>
        Numeric,

        /// <summary>
        /// The data type of the label is a string.
        /// </summary>
        String,

        /// <summary>
        /// The data type of the label is a date/time.
        /// </summary>   
        DateTime,

        /// <summary>
        /// The data type of the label is an enumeration of string.
        /// </summary>        
        Enum = 6,

        /// <summary>
        /// The data type of the label is a date.
        /// </summary>        
        Date = 8,
    }

}
