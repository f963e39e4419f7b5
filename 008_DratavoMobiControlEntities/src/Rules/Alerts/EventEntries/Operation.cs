namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// The specification of Alert event operators
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum Operation
    {
        /// <summary>
        /// value1 > value2
        /// </summary>
        [LocalizedDescription("s_lbl_alertGreater")]
        Greater,

        /// <summary>
        /// value1 == value2
        /// </summary>
        [LocalizedDescription("s_lbl_alertEqual")]
        Equal,

        /// <summary>
        /// value1 < value2
        /// </summary>
        [LocalizedDescription("s_lbl_alertLesser")]
        Lesser,

        /// <summary>
        /// value1 != value2
        /// </summary>
        [LocalizedDescription("s_lbl_alertNotEqual")]
        NotEqual,

        /// <summary>
        /// value1 contain value2 for string compare
        /// </summary>
        [LocalizedDescription("s_lbl_alertContain")]
        Contain,

        /// <summary>
        /// value1 & value2 for bits compare
        /// </summary>
        [LocalizedDescription("s_lbl_alertBitOperation")]
        BitOperation,

        /// <summary>
        /// Not available
        /// </summary>
        [LocalizedDescription("s_lbl_alertNA")]
        NA = 99,
    }
}
