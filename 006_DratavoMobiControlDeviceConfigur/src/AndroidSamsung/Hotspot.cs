/*
 * Describes a device hotspot for AndroidPlus: its SSID, its security mode and a password marked
 * Secure. RecoverSensitiveData refills the password from the previous Hotspot among the given
 * sections, and yields an error when no previous Hotspot exists.
 */
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class Hotspot : DeviceConfigurationSection, IConfigurationWithSensitiveData
    {
        public string SSID { get; set; }

        public HotspotSecurityMode SecurityMode { get; set; }

        [Secure]
        public string Password { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        /// <summary>
        /// This is an iterator, so nothing runs, not even the password copy, until a caller
        /// enumerates the result.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Recovery happens only when ValidateFieldIsNotExistingMacro returns false. Otherwise
            // the method yields nothing and Password stays as it was set.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                var oldConfiguration = this.GetPreviousConfiguration<Hotspot>(configurationSections);

                if (oldConfiguration == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", "Hotspot");
                }
                else
                {
                    // The previous password replaces the current value in place on this instance.
                    Password = oldConfiguration.Password;
                }
            }
        }
    }
}
