namespace Dratavo.MobiControl.Entities.Label
{
    /// <summary>
    /// Defines a label. Id is null until the label is stored, and EnumValues is XML that applies
    /// only to Flags and Enum types.
    /// </summary>
    public class LabelType
    {
        /// <summary>
        ///     Gets or sets the id of the label.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        ///     Gets or sets the name of the label.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the data type of the label.
        /// </summary>
        public LabelDataType LabelDataType { get; set; }

        /// <summary>
        ///     Gets or sets the values (valid only for Flags and Enum data types) XML formatted.
        /// </summary>
        public string EnumValues { get; set; }

        /// <summary>
        ///     Gets or sets flag value to Propagate to the child.
        /// </summary>
        public bool PropagateToDevice { get; set; }

        /// <summary>
        ///     Gets or sets flag value, whether the value of label should to inherited down the parent child hierarchy.
        /// </summary>
        public bool Inherit { get; set; }
    }
}
