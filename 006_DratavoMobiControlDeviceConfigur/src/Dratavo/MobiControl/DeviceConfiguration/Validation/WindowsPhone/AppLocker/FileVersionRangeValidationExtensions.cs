/*
 * Checks both bounds of a file version range and yields at most one version error when either
 * bound is bad. A bound passes when it is a well-formed Windows version or the "*" wildcard.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    using Model.WindowsPhone.AppLocker.Common;
    using Dratavo.MobiControl.Exceptions;
    using System.Collections.Generic;

    public static class FileVersionRangeValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FileVersionRange version)
        {
            if(!(IsVersionSectionValid(version.LowSection) && IsVersionSectionValid(version.HighSection)))
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidVersion();
                yield break;
            }
        }

        private static bool IsVersionSectionValid(string version)
        {
            // A value that fails the mandatory and version format checks can still pass if it is
            // exactly "*".
            if (CommonValidation.Validate(version, CommonValidationConstraint.Mandatory, CommonValidationConstraint.WindowsVersion) != CommonValidationConstraint.None)
            {
                return string.Equals(version, "*", System.StringComparison.OrdinalIgnoreCase);
            }

            return true;
        }
    }
}
