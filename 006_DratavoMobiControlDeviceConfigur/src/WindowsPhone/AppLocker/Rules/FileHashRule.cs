/*
 * File hash rule: the shared name, description and user or group SID, plus its hash conditions.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules
{
    public class FileHashRule : FileRule
    {
        public IEnumerable<FileHashCondition> Conditions { get; set; }
    }
}
