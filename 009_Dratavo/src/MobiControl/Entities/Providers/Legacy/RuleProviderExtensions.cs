using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Extensions;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Defines extension methods to the <see cref="IRuleProvider"/> interface.
    /// </summary>
    public static class RuleProviderExtensions
    {
        /// <summary>
        /// Gets all active rules of the specified rule type for the specified device.
        /// </summary>
        ///  <param name="provider">The provider this extension method applies to.</param>
        ///  <param name="deviceId">The ID of the device on which these rules apply.</param>
        /// <param name="options">The options applied on the loading of the rule.</param>
        /// <typeparam name="T">The type of the rules to retrieve.</typeparam>
        public static IEnumerable<T> GetActiveByDevice<T>(this IRuleProvider provider, string deviceId, GetRuleOptions options) where T : Rule
        {
            // Only provider is checked; deviceId and options are passed through to the provider as
            // given.
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // Cast throws if the provider returns a rule that is not a T.
            IEnumerable<T> rules = provider.GetByDevice(deviceId, typeof(T), options).Cast<T>();
            return ProcessFilterOptions(rules, false);
        }

        /// <summary>
        /// Gets all enabled and active rules of the specified rule type for the specified device.
        /// </summary>
        ///  <param name="provider">The provider this extension method applies to.</param>
        ///  <param name="deviceId">The ID of the device on which these rules apply.</param>
        /// <param name="options">The options applied on the loading of the rule.</param>
        /// <typeparam name="T">The type of the rules to retrieve.</typeparam>
        public static IEnumerable<T> GetEnabledAndActiveByDevice<T>(this IRuleProvider provider, string deviceId, GetRuleOptions options) where T : Rule
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            IEnumerable<T> rules = provider.GetByDevice(deviceId, typeof(T), options).Cast<T>();
            return ProcessFilterOptions(rules, true);
        }

        /// <summary>
        ///  Gets all enabled and active rules of the specified rule type for the specified device family.
        /// </summary>
        ///  <param name="provider">The provider this extension method applies to.</param>
        /// <param name="tenantId">The ID of the tenant for which to retrieve the rules.</param>
        /// <param name="ruleType">The rule type.</param>
        ///  <param name="deviceFamily">The device family of this rule type.</param>
        /// <param name="options">The options applied on the loading of the rule.</param>
        public static IEnumerable<Rule> GetEnabledAndActiveByRuleType(this IRuleProvider provider, Guid tenantId, Type ruleType, DeviceFamily deviceFamily, GetRuleOptions options)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // The 0, null and -1 arguments follow the provider's GetByRuleType signature, and
            // their meaning is set by that method.
            IEnumerable<Rule> rules = provider.GetByRuleType(tenantId, ruleType, deviceFamily, 0, null, -1, options);
            return ProcessFilterOptions(rules, true);
        }

        /// <summary>
        /// Gets all enabled and active rules of the specified rule type for the specified device family.
        /// </summary>
        ///  <param name="provider">The provider this extension method applies to.</param>
        /// <param name="tenantId">The ID of the tenant for which to retrieve the rules.</param>
        ///  <param name="deviceFamily">The device family of this rule type.</param>
        /// <param name="options">The options applied on the loading of the rule.</param>
        /// <typeparam name="T">The type of the rules to retrieve.</typeparam>
        public static IEnumerable<T> GetEnabledAndActiveByRuleType<T>(this IRuleProvider provider, Guid tenantId, DeviceFamily deviceFamily, GetRuleOptions options) where T : Rule
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // ToArray runs the cast at once, so a wrong type throws here rather than during later
            // enumeration.
            return provider.GetEnabledAndActiveByRuleType(tenantId, typeof (T), deviceFamily, options).Cast<T>().ToArray();
        }

        /// <summary>
        /// Filters the rules on the options in which they can't be processed.
        /// </summary>
        ///  <param name="rules">Collection of rules.</param>
        ///  <param name="onlyEnabled">Boolean value to decide whether to look for enabled rules or not.</param>
        private static IEnumerable<T> ProcessFilterOptions<T>(IEnumerable<T> rules, bool onlyEnabled) where T : Rule
        {
            // Results are copied to arrays so that IsActive is checked once, at call time, instead
            // of again on each enumeration. Rules that are active but disabled are kept only when
            // onlyEnabled is false.
            return onlyEnabled ? rules.Where(rule => rule.IsActive() && rule.IsEnabled).ToArray() : rules.Where(rule => rule.IsActive()).ToArray();
        }
    }
}
