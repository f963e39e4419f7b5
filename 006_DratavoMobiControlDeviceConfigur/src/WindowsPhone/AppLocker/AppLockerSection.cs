/*
 * Abstract Windows Phone AppLocker section that holds an enforcement mode, an optional group GUID
 * and a list of rule sets, and validates them in a fixed order.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules;
using Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker
{
    public abstract class AppLockerSection : DeviceConfigurationSection, IUniquelyCharacterized
    {
        #region Properties

        public string GroupGuid { get; set; }

        public Common.EnforcementModeType EnforcementMode { get; set; }

        public IEnumerable<AppLockerRules> PolicyRules { get; set; }

        #endregion

        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>
        /// The device family.
        /// </value>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsPhone;

        /// <summary>
        /// Identifies the section by GroupGuid, which may be blank because Validate lets an empty
        /// or whitespace value through.
        /// </summary>
        public string UniqueCharacteristic => GroupGuid;

        public override IEnumerable<BusinessLogicException> Validate()
        {
            // A null or empty rule list fails at once, and no further checks run.
            if (PolicyRules == null || !PolicyRules.Any())
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerNoRules();
                yield break;
            }

            Guid unused;
            // Only a non-blank GroupGuid that fails Guid.TryParse is rejected; for example, "abc"
            // stops validation here.
            if (!string.IsNullOrWhiteSpace(GroupGuid) && !Guid.TryParse(GroupGuid, out unused))
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerNoRules();
                yield break;
            }

            // Errors from every rule set are gathered in list order.
            foreach (var exception in
                PolicyRules.Select(
                    rule => rule.Validate().ToList())
                    .SelectMany(exceptions => exceptions))
            {
                yield return exception;
            }
        }
    }
}
