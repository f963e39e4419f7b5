/*
 * Checks the rule provider extension methods that filter rules by their enabled flag and date
 * window, using a Moq provider that returns the same four rules for both a type lookup and a
 * device lookup. The assertions compare name sequences, so they also pin the order in which the
 * surviving rules come back.
 */
using System;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.FileSync;
using Moq;
using Xunit;

namespace Dratavo.Tests.P009
{
    public class RuleProviderExtensionsTests
    {
        /// <summary>
        /// Builds a rule whose window is set in whole days from the current UTC time; a null
        /// endDays leaves EndDate null, which the tests treat as a window with no end.
        /// </summary>
        private static FileSyncRule Rule(string name, bool enabled, int startDays, int? endDays)
        {
            var now = DateTime.UtcNow;
            return new FileSyncRule
            {
                Name = name,
                IsEnabled = enabled,
                StartDate = now.AddDays(startDays),
                EndDate = endDays.HasValue ? now.AddDays(endDays.Value) : (DateTime?)null
            };
        }

        [Fact]
        public void ActiveAndEnabledRulesAreSelectedByType()
        {
            var tenantId = Guid.NewGuid();
            // Only "on" is both enabled and inside its window: "off" is disabled, "later" starts
            // tomorrow and "ended" finished yesterday.
            Rule[] rules =
            {
                Rule("on", true, -1, null), Rule("off", false, -1, 1),
                Rule("later", true, 1, null), Rule("ended", true, -2, -1)
            };
            var provider = new Mock<IRuleProvider>();
            // This setup matches only these exact arguments, so the extension must pass 0, null
            // and -1 for the extra parameters or the call falls outside the setup.
            provider.Setup(p => p.GetByRuleType(tenantId, typeof(FileSyncRule), DeviceFamily.iOS, 0, null, -1, GetRuleOptions.IncludeTargets))
                .Returns(rules);
            provider.Setup(p => p.GetByDevice("dev-1", typeof(FileSyncRule), GetRuleOptions.None)).Returns(rules);

            var byType = provider.Object.GetEnabledAndActiveByRuleType<FileSyncRule>(tenantId, DeviceFamily.iOS, GetRuleOptions.IncludeTargets);
            Assert.Equal(new[] { "on" }, byType.Select(r => r.Name));
            // The active-only filter ignores IsEnabled, so the disabled "off" rule stays while
            // "later" and "ended" drop out.
            Assert.Equal(new[] { "on", "off" }, provider.Object.GetActiveByDevice<FileSyncRule>("dev-1", GetRuleOptions.None).Select(r => r.Name));
            Assert.Equal(new[] { "on" }, provider.Object.GetEnabledAndActiveByDevice<FileSyncRule>("dev-1", GetRuleOptions.None).Select(r => r.Name));
        }
    }
}
