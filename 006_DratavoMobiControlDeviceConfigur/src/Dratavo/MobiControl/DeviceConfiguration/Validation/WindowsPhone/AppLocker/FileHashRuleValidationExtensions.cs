/*
 * Validates a file hash rule by yielding the general file rule errors first, then each hash
 * condition's errors in condition order.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    public static class FileHashRuleValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FileHashRule rule)
        {
            foreach (var error in FileRuleValidationExtensions.Validate(rule).ToList())
            {
                yield return error;
            }

            // Each condition's error sequence is fully built by ToList before any of its errors
            // are yielded, and none of it runs until the caller enumerates.
            foreach (var error in rule.Conditions.Select(condition => condition.Validate().ToList())
                                                 .SelectMany(conditionException => conditionException))
            {
                yield return error;
            }
        }
    }
}
