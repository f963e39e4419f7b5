/*
 * Checks that a file hash condition's data fits the format its hash type needs, and lazily yields
 * one invalid-hash-data error if it does not.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    public static class FileHashConditionValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FileHashCondition condition)
        {
            bool valid;
            // Sha1 needs "0x" plus exactly 40 hex digits, and both SHA-256 kinds need "0x" plus
            // 64, so 41 digits fail; \z anchors at the very end, so a trailing newline fails too.
            switch (condition.HashType)
            {
                case HashType.Sha1:
                    valid = Regex.IsMatch(condition.Data, @"^0x([0-9A-Fa-f]{40})\z");
                    break;

                case HashType.Sha256Flat:
                case HashType.Sha256:
                    valid = Regex.IsMatch(condition.Data, @"^0x([0-9A-Fa-f]{64})\z");
                    break;
                // Any other hash type is invalid whatever its data.
                default:
                    valid = false;
                    break;
            }

            if (!valid)
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidHashData(condition.Data);
            }
        }
    }
}
