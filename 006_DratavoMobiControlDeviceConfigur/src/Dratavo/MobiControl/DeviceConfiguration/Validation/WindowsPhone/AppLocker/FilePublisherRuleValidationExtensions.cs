/*
 * Gathers every error for a publisher rule in a fixed order: the shared file rule checks, then
 * each condition, then the publisher, path and hash exceptions. All four collections must be set,
 * since each is enumerated directly.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.AppLocker
{
    using Model.WindowsPhone.AppLocker.Rules;
    using Dratavo.MobiControl.Exceptions;
    using System.Collections.Generic;
    using System.Linq;

    public static class FilePublisherRuleValidationExtensions
    {
        public static IEnumerable<BusinessLogicException> Validate(this FilePublisherRule rule)
        {
            // The call is made through the class explicitly because rule.Validate() would bind to
            // this more specific overload and recurse without end.
            foreach(var e in FileRuleValidationExtensions.Validate(rule))
            {
                yield return e;
            }

            // Each condition's errors are materialized with ToList before flattening, so one
            // condition is fully checked before any of its errors reach the caller.
            foreach (var conditionException in rule.Conditions.Select(condition => condition.Validate().ToList()).SelectMany(conditionException => conditionException))
            {
                yield return conditionException;
            }

            foreach (var publisherException in rule.PublisherExceptions.Select(exception => exception.Validate().ToList()).SelectMany(conditionException => conditionException))
            {
                yield return publisherException;
            }

            foreach(var pathException in rule.PathExceptions)
            {
                foreach(var e in pathException.Validate().ToList())
                {
                    yield return e;
                }
            }

            foreach (var hashException in rule.HashExceptions)
            {
                foreach (var e in hashException.Validate().ToList())
                {
                    yield return e;
                }
            }
        }
    }
}
