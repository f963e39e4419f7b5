/*
 * Holds a file path rule's path conditions plus three exception lists, by publisher, by path and
 * by hash, which the rule validator checks in that order.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules
{
    public class FilePathRule : FileRule
    {
        public IEnumerable<FilePathCondition> Conditions { get; set; }
        public IEnumerable<FilePublisherCondition> PublisherExceptions { get; set; }
        public IEnumerable<FilePathCondition> PathExceptions { get; set; }
        public IEnumerable<FileHashCondition> HashExceptions { get; set; }
    }
}
