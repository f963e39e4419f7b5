/*
 * Collects a file path rule's validation errors as a lazy sequence in a fixed order: general file
 * rule errors, path conditions, publisher exceptions, path exceptions, then hash exceptions. Path
 * conditions and path exceptions use the same path check, and hash exceptions use the hash data
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    public static class FilePathRuleValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FilePathRule rule)
        {
            // Nothing here runs until the caller enumerates, and each ToList finishes one nested
            // validation before its errors are passed on.
            foreach (var error in FileRuleValidationExtensions.Validate(rule).ToList())
            {
                yield return error;
            }

            foreach (var error in rule.Conditions.Select(condition => condition.Validate().ToList())
                                                 .SelectMany(conditionException => conditionException))
            {
                yield return error;
            }

            foreach (var error in rule.PublisherExceptions.Select(
                                         exception => exception.Validate().ToList()
                                     )
                                     .SelectMany(conditionException => conditionException))
            {
                yield return error;
            }

            // For example, two path exceptions, one blank and one valid, add a single invalid-path
            // error after all publisher exception errors.
            foreach (var pathException in rule.PathExceptions)
            {
                foreach (var error in pathException.Validate().ToList())
                {
                    yield return error;
                }
            }

            foreach (var hashException in rule.HashExceptions)
            {
                foreach (var error in hashException.Validate().ToList())
                {
                    yield return error;
                }
            }
        }
    }
}
