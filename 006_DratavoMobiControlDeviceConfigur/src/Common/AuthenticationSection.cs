/*
 * Holds device password and idle-timeout settings, each bound to a key through KeyStringConst. The
 * copy constructor copies all six properties from another instance and throws when given null.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    using Dratavo.MobiControl.Entities.Utility;
    using System;

    public class AuthenticationSection : DeviceConfigurationSection
    {
        public AuthenticationSection()
        {
        }

        public AuthenticationSection(AuthenticationSection copy)
        {
            if (copy == null)
            {
                throw new ArgumentNullException("copy");
            }

            this.PasswordQuality = copy.PasswordQuality;

            this.NotifyUserOfPoorQualityPassword = copy.NotifyUserOfPoorQualityPassword;

            this.IdleTimeoutInMinutes = copy.IdleTimeoutInMinutes;

            this.IdleTimeout = copy.IdleTimeout;

            this.MaximumFailedAttempts = copy.MaximumFailedAttempts;

            this.MinimumPasswordLength = copy.MinimumPasswordLength;
        }

        /// <summary>
        /// Nullable, so a section can leave password quality unset, and the copy constructor
        /// carries that null across.
        /// </summary>
        [KeyStringConst("PWQ")]
        public PasswordQuality? PasswordQuality { get; set; }

        [KeyStringConst]
        public bool NotifyUserOfPoorQualityPassword { get; set; }

        [KeyStringConst]
        public double IdleTimeoutInMinutes { get; set; }

        [KeyStringConst("ITO")]
        public IdleTimeout IdleTimeout { get; set; }

        [KeyStringConst("MFPWFW")]
        public int MaximumFailedAttempts { get; set; }

        [KeyStringConst("PWML")]
        public int MinimumPasswordLength { get; set; }
    }
}
