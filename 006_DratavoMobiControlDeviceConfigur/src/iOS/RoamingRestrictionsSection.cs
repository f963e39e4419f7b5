/*
 * Holds the iOS voice and data roaming switches, each paired with an enforce flag. Validation
 * rejects a pairing in which a roaming setting is enforced without also being disabled.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
	public class RoamingRestrictionsSection : DeviceConfigurationSection
    {
        public bool DisableVoiceRoaming { get; set; }

        public bool EnforceVoiceRoamingSetting { get; set; }

        public bool DisableDataRoaming { get; set; }

        public bool EnforceDataRoamingSetting { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        /// <summary>
        /// Validates the specified model.
        /// </summary>
        /// <returns>The list of business logic exceptions found.</returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Enforcing requires disabling. For example, DisableDataRoaming false with
            // EnforceDataRoamingSetting true yields the error, while both false or both true pass.
            // Only one exception is yielded even when both pairs break the rule.
            if ((!DisableVoiceRoaming && EnforceVoiceRoamingSetting)
                || (!DisableDataRoaming && EnforceDataRoamingSetting))
            {
                yield return DeviceConfigurationValidationException.OnlyDisabledRoamingCanBeEnforced();
            }
        }
    }
}
