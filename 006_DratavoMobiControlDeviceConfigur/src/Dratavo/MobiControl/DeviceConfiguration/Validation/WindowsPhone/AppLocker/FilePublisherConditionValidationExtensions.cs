/*
 * Checks one publisher condition lazily. It yields an error for a blank publisher name. It then
 * yields either a version error when no version range is set, or whatever the range's own checks
 * report.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    using Model.WindowsPhone.AppLocker.Conditions;
    using Dratavo.MobiControl.Exceptions;
    using System.Collections.Generic;

    public static class FilePublisherConditionValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FilePublisherCondition condition)
        {
            if (string.IsNullOrWhiteSpace(condition.PublisherName))
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidPublisherName();
            }

            // A missing range ends the sequence here, because the range checks below would
            // otherwise be called on null.
            if(condition.BinaryVersionRange == null)
            {
                yield return DeviceConfigurationValidationException.WindowsAppLockerInvalidVersion();
                yield break;
            }

            foreach (var e in condition.BinaryVersionRange.Validate())
            {
                yield return e;
            }
        }
    }
}
