namespace Dratavo.MobiControlStage.Service.Internal
{
    /// <summary>
    /// The ProfileDefaultElement class.
    /// </summary>
    internal class ProfileDefaultElement : ProfileElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileDefaultElement"/> class.
        /// </summary>
        internal ProfileDefaultElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileDefaultElement"/> class.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <param name="v">The v.</param>
        internal ProfileDefaultElement(string t, string v)
        {
            Type = t;
            Value = v;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileDefaultElement"/> class.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <param name="v">The v.</param>
        /// <param name="n">The name.</param>
        internal ProfileDefaultElement(string t, string v, string n)
        {
            Type = t;
            Value = v;
            // Any name that needs encryption is stored as the literal "password", so
            // GetDefaultSelected returns "password" for such items, not the original name. This
            // constructor is not used by ProfileUserElement.
            Name = Utility.IsEncryptRequired(n) ? "password" : n;
        }
    }
}
