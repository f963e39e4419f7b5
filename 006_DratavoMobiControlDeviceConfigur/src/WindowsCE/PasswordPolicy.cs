namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents strong password settings which are needed in Windows CE devices.
    /// </summary>
    public class PasswordPolicy
    {       
        /// <summary>
        /// True if strong password enforcement is enabled, otherwise false.
        /// </summary>
        public bool EnforceComplexity { get; set; }

        /// <summary>
        /// Specifies minimum length of password.
        /// </summary>
        public int MinimumLength { get; set; }

        /// <summary>
        /// True if changing password is allowed in the device, otherwise false.
        /// </summary>
        public bool AllowPasswordChange { get; set; }

        /// <summary>
        /// True if password should contain a number, otherwise false.
        /// </summary>
        public bool RequireNumber { get; set; }

        /// <summary>
        /// True if password should contain an uppercase character, otherwise false.
        /// </summary>
        public bool RequireUppercase { get; set; }

        /// <summary>
        /// True if password should contain a lowercase character, otherwise false.
        /// </summary>
        public bool RequireLowercase { get; set; }

        /// <summary>
        /// True if password should contain a special character, otherwise false.
        /// </summary>
        public bool RequireSpecial { get; set; }

        /// <summary>
        /// True if authentication against the password can be done via a secret question, otherwise false.
        /// If false, then authentication can be done only via password.
        /// </summary>
        public bool AllowChangePasswordByQuestion { get; set; }
    }
}
