namespace Dratavo.MobiControlStage.Service.Internal
{
    #region References
    #endregion

    /// <summary>
    /// The ProfileElement class.
    /// </summary>
    public class ProfileElement
    {
        /// <summary>
        /// Gets or sets the name of the profile element.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileElement"/> class.
        /// </summary>
        public ProfileElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileElement"/> class.
        /// </summary>
        /// <param name="v">The v.</param>
        public ProfileElement(string v)
        {
            // Only Value is set here, so Type and Name stay null; code that calls Name.Equals or
            // Type.Equals on such an element will throw.
            Value = v;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileElement"/> class.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <param name="v">The v.</param>
        public ProfileElement(string t, string v)
        {
            // The type strings compared elsewhere are the lowercase literals "static", "user" and
            // "rawdata", not the ElementType names.
            Type = t;
            Value = v;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileElement"/> class.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <param name="v">The v.</param>
        /// <param name="n">The name.</param>
        public ProfileElement(string t, string v, string n)
        {
            // The three-argument form is the one every AddItem overload uses, so DataList entries
            // always carry a name.
            Type = t;
            Value = v;
            Name = n;
        }

        /// <summary>
        /// The ElementType enum.
        /// </summary>
        public enum ElementType
        {
            /// <summary>
            /// Static type.
            /// </summary>
            Static,

            /// <summary>
            /// User type.
            /// </summary>
            User,

            /// <summary>
            /// Rawdata type.
            /// </summary>
            RawData
        }
    }
}
