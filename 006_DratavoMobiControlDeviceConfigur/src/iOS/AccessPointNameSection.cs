using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// iOS access point section. Its password is a secure field that may come back as a macro
    /// standing for the value saved in the previous version.
    /// </summary>
    public class AccessPointNameSection : DeviceConfigurationSection, IConfigurationWithSensitiveData
    {
        /// <summary>
        ///     Gets or sets the access point name.
        /// </summary>
        /// <value>
        ///     The access point name.
        /// </value>
        public string AccessPointName { get; set; }

        /// <summary>
        ///     Gets or sets the name of the user.
        /// </summary>
        /// <value>
        ///     The name of the user.
        /// </value>
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets the password.
        /// </summary>
        /// <value>
        ///     The password.
        /// </value>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        ///     Gets or sets the proxy server address.
        /// </summary>
        /// <value>
        ///     The proxy server address.
        /// </value>
        public string ProxyServerAddress { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload => true;

        /// <inheritdoc />
        public virtual IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            if (Password != null)
            {
                // This is the matching section from the last saved version, or null when there is
                // none.
                var previousConfiguration = this.GetPreviousConfiguration(configurationSections);

                // Only a password that is an existing secure macro is replaced; any other value is
                // kept as entered.
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
                {
                    if (previousConfiguration == null)
                    {
                        // The password is optional here, so with no earlier version to restore
                        // from, this yields an invalid-value error and leaves the field as it is.
                        yield return DeviceConfigurationValidationException.SecureMacroInvalidValueInPayloadNonMandatoryField(
                            nameof(Password), AccessPointName);
                    }
                    else
                    {
                        // This restores the stored password. A null password never reaches this
                        // step, so clearing it is kept.
                        Password = previousConfiguration.Password;
                    }
                }
            }
        }
    }
}
