namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Value is untyped; DataType says how to read it.
    /// </summary>
    public class DeviceLabel
    {
        /// <summary>
        ///     Gets or sets name of the label.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets value of the label.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        ///     Gets or sets type of the label.
        /// </summary>
        public Label.LabelDataType DataType { get; set; }
    }
}
