/*
 * Reports one invalid-path error when a file path condition's path is null, empty, whitespace or
 * over 32767 characters.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    public static class FilePathConditionValidationExtension
    {
        public static IEnumerable<BusinessLogicException> Validate(this FilePathCondition condition)
        {
            // IsNullOrWhiteSpace runs first, so a null path is reported without reading Length.
            if (string.IsNullOrWhiteSpace(condition.Path) || condition.Path.Length > 32767)
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidPath(condition.Path);
            }
        }
    }
}
