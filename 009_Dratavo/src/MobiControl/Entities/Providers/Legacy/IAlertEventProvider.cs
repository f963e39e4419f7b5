/*
 * Lists alert rule event entries for one rule type and device family; built-in and custom data
 * types arrive as delegates, so their lists are produced only when invoked.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Rules.Alerts;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IAlertEventProvider
    {
        IEnumerable<AlertRuleEventEntry> GetByType(AlertRuleType alertRuleType, DeviceFamily deviceFamily,
            Func<IEnumerable<CustomDataType>> buildInCustomDataTypesFunc,
            Func<IEnumerable<CustomDataType>> customDataTypesFunc);
    }
}
