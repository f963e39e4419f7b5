using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Device-wide HTTP proxy for iOS; Password is marked Secure and can be restored from a saved
    /// section.
    /// </summary>
    public class GlobalHttpProxySection : DeviceConfigurationSection, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// The proxy server.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the Proxy PAC File URL.
        /// </summary>
        /// <value>
        /// The get or set proxy PAC URL.
        /// </value>
        public string PacFileURL { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload
        {
            get { return true; }
        }

        /// <summary>
        /// Only the first GlobalHttpProxySection in configurationSections is used as the source of
        /// a saved password.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var section = configurationSections.OfType<GlobalHttpProxySection>();
            var previousAccount = section.FirstOrDefault();
            // When Password is not a usable value, it is treated as masked and must be taken from
            // the saved section.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                // With no saved section there is nothing to restore from, so one error naming
                // Server is yielded and recovery stops.
                if (previousAccount == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", Server);
                    yield break;
                }

                // Overwrites the masked value with the saved one; this runs only when the caller
                // enumerates the result.
                Password = previousAccount.Password;
            }
        }
    }
}
