/*
 * Validates the fields that every file rule shares: the user or group SID, the name and the
 * description. Each check runs on its own, so one rule can yield up to three errors. Callers such
 * as the publisher rule validator forward these errors first.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    using Model.WindowsPhone.AppLocker;
    using Model.WindowsPhone.AppLocker.Rules;
    using System;

    public static class FileRuleValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FileRule rule)
        {
            if (string.IsNullOrWhiteSpace(rule.UserOrGroupSid))
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidUserOrGroupSid(rule.UserOrGroupSid);
            }
            else
            {
                // A SID is accepted in either of two cases. In the first, its trimmed text parses
                // as a WindowsCommonSid member found in the lookup dictionary; Enum.TryParse also
                // accepts numeric text, so the dictionary check is what limits this branch to
                // known entries. In the second, it passes the mandatory and Windows SID format
                // checks and is at least 7 characters long. A 6-character value passes only
                // through the first branch.
                if (!(Enum.TryParse(rule.UserOrGroupSid.Trim(), out WindowsCommonSid defaultRuleFilePath) &&
                       Model.WindowsSidLookupHelper.WindowsSidLookupDictionary.ContainsKey(defaultRuleFilePath))
                    && !(CommonValidation.Validate(rule.UserOrGroupSid, CommonValidationConstraint.Mandatory, CommonValidationConstraint.WindowsSid) == CommonValidationConstraint.None && rule.UserOrGroupSid.Length >= 7))
                {
                    yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidUserOrGroupSid(rule.UserOrGroupSid);
                }
            }

            // The name is required and is capped at 1024 characters; 1025 characters fails.
            if (string.IsNullOrWhiteSpace(rule.Name) || rule.Name.Length > 1024)
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidRuleName();
            }

            // The description is optional, so blank text passes and only its length is capped.
            if (!string.IsNullOrWhiteSpace(rule.Description) &&  rule.Description.Length > 1024)
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidDescription();
            }
        }
    }
}
