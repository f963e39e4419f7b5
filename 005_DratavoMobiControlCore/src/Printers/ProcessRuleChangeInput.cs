using System;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Core.Printers
{
    /// <summary>
    /// Input for IRuleChangeNotificationHandler.ProcessRuleChange
    /// </summary>
    public sealed class ProcessRuleChangeInput
    {
        /// <summary>
        /// Immutable input; the id is not checked against existing rules here.
        /// </summary>
        public ProcessRuleChangeInput(int ruleId, BusinessLogicRuleAction action)
        {
            RuleId = ruleId;
            Action = action;
        }

        /// <summary>
        /// Rule Id
        /// </summary>
        public int RuleId { get; private set; }

        /// <summary>
        /// An action to be taken
        /// Use BusinessLogicRuleAction enum.
        /// </summary>
        public BusinessLogicRuleAction Action { get; private set; }
    }
}
