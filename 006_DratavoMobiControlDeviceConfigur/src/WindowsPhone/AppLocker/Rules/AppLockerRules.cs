/*
 * Groups one AppLocker rule set: the package type it targets, plus separate collections of
 * publisher, path and hash rules. Each collection holds a different kind of file rule.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules
{
    using System.Collections.Generic;

    public class AppLockerRules
    {
        public Common.TargetPackageType PackageType { get; set; }

        // https://msdn.microsoft.com/en-us/library/windows/desktop/ff605809.aspx#publisher
        public IEnumerable<FilePublisherRule> FilePublisherRules { get; set; }

        // https://msdn.microsoft.com/en-us/library/windows/desktop/ff605811.aspx#path
        public IEnumerable<FilePathRule> FilePathRules { get; set; }

        // https://msdn.microsoft.com/en-us/library/windows/desktop/ff605812.aspx#fileHash
        public IEnumerable<FileHashRule> FileHashRules { get; set; }
    }
}
