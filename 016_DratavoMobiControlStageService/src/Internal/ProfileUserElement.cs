namespace Dratavo.MobiControlStage.Service.Internal
{
    /// <summary>
    /// The ProfileUserElement class.
    /// </summary>
    public class ProfileUserElement : ProfileElement
    {
        /// <summary>
        /// The _caption.
        /// </summary>
        private readonly ProfileElement _caption = new ProfileElement();

        /// <summary>
        /// The _default.
        /// </summary>
        private readonly ProfileDefaultElement _default = new ProfileDefaultElement();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileUserElement"/> class.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="v">The v.</param>
        public ProfileUserElement(string t, string v)
        {
            // Type holds the location passed by AddItem, and Value holds the variable name that
            // DataList user entries point to.
            Type = t;
            Value = v;
        }

        /// <summary>
        /// Sets the caption.
        /// </summary>
        /// <param name="v">The v.</param>
        public void SetCaption(string v)
        {
            // The caption lives in its own element, so it is separate from this element's Name.
            _caption.Value = v;
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <returns>The get caption.</returns>
        public string GetCaption()
        {
            return _caption.Value;
        }

        /// <summary>
        /// Sets the default.
        /// </summary>
        /// <param name="t">The type.</param>
        /// <param name="v">The v.</param>
        /// <param name="selected">The name.</param>
        public void SetDefault(string t, string v, string selected)
        {
            // Unlike the three-argument ProfileDefaultElement constructor, this stores the name as
            // given, without mapping it to "password".
            _default.Type = t;
            _default.Value = v;
            _default.Name = selected;
        }

        /// <summary>
        /// Gets the default type.
        /// </summary>
        /// <returns>The get default type.</returns>
        public string GetDefaultType()
        {
            return _default.Type;
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <returns>The get default value.</returns>
        public string GetDefaultValue()
        {
            // The value is returned exactly as stored, which may be encrypted; callers decrypt it
            // when needed.
            return _default.Value;
        }

        /// <summary>
        /// Gets the default selected.
        /// </summary>
        /// <returns>The get default selected.</returns>
        public string GetDefaultSelected()
        {
            return _default.Name;
        }
    }
}
