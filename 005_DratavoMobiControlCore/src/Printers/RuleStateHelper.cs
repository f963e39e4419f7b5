/*
 * Works out the start time and repeat period for printer rules and hands them, with the rule, to a
 * caller-supplied action. The id overload of AffectRuleState loads the rule and defers to the rule
 * overload. That overload ignores null and non-printer rules, takes a deployment rule's scheduled
 * date, and for a data-collection rule reads its schedule through GetScheduleData. GetRules
 * gathers enabled and active printer rules for several rule types. Each injected dependency passes
 * through EnsureNotNull before being stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Providers.Legacy.Printers;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.DataCollection;
using Dratavo.MobiControl.Entities.Rules.Deployment;
using Dratavo.MobiControl.Entities.Rules.Printer;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Printers
{
    /// <summary>
    /// A class that helps to maintain the rule states.
    /// </summary>
    public sealed class RuleStateHelper
    {
        private readonly IProgramTrace _programTrace;
        private readonly IScheduleProvider _scheduleProvider;
        private readonly IRuleProvider _ruleProvider;
        private readonly IPrinterAdminServerRuleStateProvider _pasRuleStateProvider;
        private static readonly string LogName = ProgramTraceCategory.Core.GetName();

        /// <summary>
        /// RuleStateHelper constructor.
        /// </summary>
        public RuleStateHelper(IProgramTrace programTrace, IScheduleProvider scheduleProvider, IRuleProvider ruleProvider, IPrinterAdminServerRuleStateProvider pasRuleStateProvider)
        {
            _programTrace = programTrace.EnsureNotNull();
            _scheduleProvider = scheduleProvider.EnsureNotNull();
            _ruleProvider = ruleProvider.EnsureNotNull();
            _pasRuleStateProvider = pasRuleStateProvider.EnsureNotNull();
        }

        /// <summary>
        /// Affects the rule state for the specified rule.
        /// </summary>
        private void AffectRuleState(Rule rule, Action<Rule, DateTime?, TimeSpan?> execute)
        {
            // A null rule or a rule of another device family returns without invoking execute.
            if (rule == null || rule.DeviceFamily != DeviceFamily.Printer)
            {
                return;
            }

            var affect = false;
            DateTime? startTime = null;
            TimeSpan? period = null;

            var printerDeploymentRule = rule as DeploymentRule;

            if (printerDeploymentRule != null)
            {
                // Deployment rules are affected even without a schedule; execute then gets a null
                // start time and a null period.
                affect = true;

                if (printerDeploymentRule.Schedule != null)
                {
                    startTime = printerDeploymentRule.Schedule.Date;
                }
            }

            var dataCollectionRule = rule as DataCollectionRule;

            // This check runs after the deployment check. A rule matching both casts would have
            // its start time replaced by the data-collection values.
            if (dataCollectionRule != null)
            {
                affect = true;
                // May throw, in which case execute is never reached.
                GetScheduleData(dataCollectionRule, out startTime, out period);
            }

            // Printer rules that are neither deployment nor data-collection rules leave affect
            // false and are skipped.
            if (affect)
            {
                execute(rule, startTime, period);
            }
        }

        /// <summary>
        /// Affects the rule state for the specified rule ID.
        /// </summary>
        private void AffectRuleState(int ruleId, Action<Rule, DateTime?, TimeSpan?> execute)
        {
            // A rule that is not found is passed on as null and ignored by the rule overload.
            var rule = _ruleProvider.GetById(ruleId, GetRuleOptions.None);
            AffectRuleState(rule, execute);
        }

        /// <summary>
        /// Returns the schedule data of a data collection rule.
        /// </summary>
        private void GetScheduleData(DataCollectionRule dataCollectionRule, out DateTime? startTime, out TimeSpan? period)
        {
            var schedule = _scheduleProvider.GetById(dataCollectionRule.CollectionScheduleId);

            // Make sure that the schedule exists
            if (schedule == null)
            {
                // A missing schedule is treated as a data error rather than skipped, so the
                // caller's action never runs for this rule.
                throw new InvalidOperationException(
                    String.Format(
                        CultureInfo.InvariantCulture,
                        "The schedule with ID = {0} is not found for the rule with ID = {1}.",
                        dataCollectionRule.CollectionScheduleId,
                        dataCollectionRule.RuleId
                    )
                );
            }

            // Make sure that the schedule's period point has been assigned
            if (!schedule.Period.HasValue)
            {
                // Period must be present because it becomes the repeat interval passed to execute.
                throw new InvalidOperationException(
                    String.Format(
                        CultureInfo.InvariantCulture,
                        "The schedule with ID = {0} for the rule with ID = {1} does not have a period assigned.",
                        dataCollectionRule.CollectionScheduleId,
                        dataCollectionRule.RuleId
                    )
                );
            }

            // Start time comes from the rule itself, while the period comes from its schedule.
            startTime = dataCollectionRule.StartDate;
            period = schedule.Period;
        }

        /// <summary>
        /// A simple wrapper call to retrieve the enabled and active rules.
        /// </summary>
        private IEnumerable<Rule> GetRules(params Type[] ruleTypes)
        {
            // Results are concatenated in the order of ruleTypes without removing duplicates. An
            // empty ruleTypes array yields an empty list.
            var result = new List<Rule>();

            foreach (var ruleType in ruleTypes)
            {
                // Guid.Empty is passed as the first argument for every type queried.
                var rules = _ruleProvider.GetEnabledAndActiveByRuleType(Guid.Empty, ruleType, DeviceFamily.Printer, GetRuleOptions.None);
                result.AddRange(rules);
            }

            return result;
        }
    }
}
