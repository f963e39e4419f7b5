/*
 * Flattens the validation errors of one AppLockerRules object into a single lazy sequence, running
 * the publisher rules first, then the path rules, then the hash rules, and skipping any list that
 * is null or empty.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    public static class AppLockerRulesValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this AppLockerRules rules)
        {
            if (rules.FilePublisherRules != null && rules.FilePublisherRules.Any())
            {
                // ToList makes each rule finish its own validation before any of its errors are
                // yielded, so errors come out grouped rule by rule.
                foreach (var exception in
                    rules.FilePublisherRules.Select(
                        rule => rule.Validate().ToList())
                        .SelectMany(exceptions => exceptions))
                {
                    yield return exception;
                }
            }
            if (rules.FilePathRules != null && rules.FilePathRules.Any())
            {
                foreach (var exception in
                    rules.FilePathRules.Select(
                        rule => rule.Validate().ToList())
                        .SelectMany(exceptions => exceptions))
                {
                    yield return exception;
                }
            }
            // Because the hash rules are the last group, a null or empty hash list can simply end
            // the iterator.
            if (rules.FileHashRules == null || !rules.FileHashRules.Any()) yield break;
            foreach (var exception in
                rules.FileHashRules.Select(
                    rule => rule.Validate().ToList())
                    .SelectMany(exceptions => exceptions))
            {
                yield return exception;
            }
        }
    }
}
