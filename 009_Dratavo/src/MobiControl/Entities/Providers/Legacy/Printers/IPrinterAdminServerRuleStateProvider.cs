/*
 * Tracks the rule work queued for each Pas: it adds, updates and deletes rule schedules and hands
 * out the rules that are due.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.Printers
{
    public interface IPrinterAdminServerRuleStateProvider : IDataProvider
    {
        /// <summary>
        /// Returns RuleIdAndRuleType items, whose ids are the kind of ints that MarkAsDone takes
        /// for the same pasId.
        /// </summary>
        IEnumerable<RuleIdAndRuleType> LockRulesReadyToProcess( int pasId, DateTime currentTime );

        void MarkAsDone( IEnumerable<int> ruleIds, int pasId );

        /// <summary>
        /// Start time and period are both nullable.
        /// </summary>
        void AddRule( Rule rule, DateTime? startTime, TimeSpan? period );

        void UpdateRule( Rule rule, DateTime? startTime, TimeSpan? period );

        void DeleteRule( int ruleId );

        void AddPas( int pasId );
    }
}
