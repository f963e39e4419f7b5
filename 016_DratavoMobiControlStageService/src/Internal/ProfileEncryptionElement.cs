namespace Dratavo.MobiControlStage.Service.Internal
{
    #region References

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// The Encryption element class.
    /// </summary>
    public class ProfileEncryptionElement : ProfileElement
    {
        /// <summary>
        /// The password list.
        /// </summary>
        internal List<ProfileElement> PasswordList = new List<ProfileElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileEncryptionElement"/> class.
        /// </summary>
        /// <param name="v">The v.</param>
        internal ProfileEncryptionElement(string v)
        {
            // Only Value is set; PasswordList starts empty and Name and Type stay null.
            Value = v;
        }
    }
}
