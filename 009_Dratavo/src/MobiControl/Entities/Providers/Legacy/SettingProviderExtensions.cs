/*
 * Reads a tenant's default rules for newly added devices, stored as a JSON list of family and rule
 * ID pairs, and picks the rule ID for one device family. GetDefaultAddDevicesRuleId builds on
 * GetDefaultAddDevicesRules; both throw on a null provider, and a missing setting yields null
 * rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public static class SettingProviderExtensions
    {
        /// <summary>
        /// Gets all rule IDs for the default '_Add New Devices' set of rules.
        /// </summary>
        /// <param name="provider">The provider this extension method applies to.</param>
        /// <param name="tenantId">The ID of the tenant that this configuration applies to.</param>
        public static IEnumerable<DefaultAddDevicesRule> GetDefaultAddDevicesRules(this ISettingProvider provider, Guid tenantId)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            var serializedRules = provider.GetById(tenantId, TenantSetting.DefaultAddDevicesRules);

            if (serializedRules == null)
            {
                // Callers get null, not an empty sequence, when the setting is absent.
                return null;
            }

            var serializer = new JavaScriptSerializer();

            // Text that is not valid JSON makes the serializer throw instead of returning null.
            return serializer.Deserialize<IEnumerable<DefaultAddDevicesRule>>(serializedRules);
        }

        public static int? GetDefaultAddDevicesRuleId(this ISettingProvider provider, DeviceFamily deviceFamily, Guid tenantId)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // These two families always get null, without reading the setting at all.
            if (deviceFamily == DeviceFamily.Android ||
                deviceFamily == DeviceFamily.RuggedTechnicians)
            {
                return null;
            }

            var serializedRules = provider.GetDefaultAddDevicesRules(tenantId);

            if (serializedRules == null)
            {
                return null;
            }

            // If the list names the same family twice, the first entry wins.
            var defaultRule = serializedRules.FirstOrDefault(a => a.Family == deviceFamily);

            if (defaultRule == null)
            {
                return null;
            }

            return defaultRule.RuleId;
        }
    }
}
