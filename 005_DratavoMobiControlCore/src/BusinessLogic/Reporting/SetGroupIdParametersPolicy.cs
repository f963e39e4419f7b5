/*
 * Before a report is generated, writes the root id and level parsed from a configured group id
 * into its parameter dictionary, putting the root id under both a current and a legacy key.
 */
using System.Collections.Generic;
using System.Globalization;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Reporting;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    public class SetGroupIdParametersPolicy : IParameterPolicy
    {
        private readonly string _rootIdParameterName;
        private readonly string _levelParameterName;
        private readonly string _legacyRootIdParameterName;
        private readonly string _groupId;

        public SetGroupIdParametersPolicy(string rootIdParameterName, string levelParameterName, string groupId, string legacyRootId)
        {
            _rootIdParameterName = rootIdParameterName;
            _levelParameterName = levelParameterName;
            // The fourth argument names the legacy key, not an id value.
            _legacyRootIdParameterName = legacyRootId;
            _groupId = groupId;
        }

        public void ApplyBeforeGenerate(IDictionary<string, string> parameters)
        {
            // A null dictionary is skipped without error.
            if (parameters == null)
            {
                return;
            }

            // Both stay -1 when there is no group id, and the keys are still written.
            var rootId = -1;
            var level = -1;
            if (!string.IsNullOrEmpty(_groupId))
            {
                var id = LogicalId.Parse(_groupId);
                rootId = id.UniqueId;
                level = id.Level;
            }

            // The indexer overwrites any existing values, and invariant culture avoids
            // locale-specific formatting.
            parameters[_rootIdParameterName] = rootId.ToString(CultureInfo.InvariantCulture);
            parameters[_legacyRootIdParameterName] = rootId.ToString(CultureInfo.InvariantCulture);
            parameters[_levelParameterName] = level.ToString(CultureInfo.InvariantCulture);
        }

        public void ApplyAfterGenerate()
        {
        }
    }
}
