using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Finds rule entries by device, tree node, type, package or referenced resource.
    /// </summary>
    public interface IRuleListProvider : IDataProvider
    {
        #region Methods

        /// <summary>
        ///     Gets the rule entries for the specified device.
        /// </summary>
        /// <param name="deviceId"> The device identifier. </param>
        /// <returns> Enumerable list of rule entries. </returns>
        IEnumerable<RuleEntry> GetByDevice(string deviceId);

        /// <summary>
        /// Overload without includeChild or options.
        /// </summary>
        IEnumerable<RuleEntry> GetByLogicalId(string logicalId);

        /// <summary>
        /// Gets the rule list for the specified logical identifier.
        /// </summary>
        /// <param name="logicalId">The logical identifier.</param>
        /// <param name="includeChild">if set to <c>true</c> [include child].</param>
        /// <returns></returns>
        IEnumerable<RuleEntry> GetByLogicalId(string logicalId, bool includeChild);

        /// <summary>
        /// Gets the rule list for the specified logicalId and device family.
        /// </summary>
        /// <param name="logicalId">The logical identifier.</param>
        /// <param name="includeChild">if set to true to include child</param>
        /// <param name="options">The options to include device of certain family. Optional.</param>
        /// <returns></returns>
        IEnumerable<RuleEntry> GetByLogicalId(string logicalId, bool includeChild, GetRuleOptions options);

        /// <summary>
        ///     Gets the rule entries for all devices in the specified group and its descendents
        /// </summary>
        /// <param name="tenantId"> The tenant identifier. </param>
        /// <param name="groupId"> The group identifier. </param>
        /// <returns> </returns>
        IEnumerable<RuleEntry> GetByDeviceGroup(System.Guid tenantId, string groupId, DeviceFamily deviceFamily);

        IEnumerable<RuleEntry> GetByType(System.Type ruleType, DeviceFamily deviceFamily);

        IEnumerable<RuleEntry> GetByPackage(System.Guid tenantId, string packageName);

        /// <summary>
        ///     Gets the rule list for the specified packageVersion identity.
        /// </summary>
        IEnumerable<RuleEntry> GetByPackageVersion(int id);

        /// <summary>
        /// Finds rules that refer to a file, and so still depend on it.
        /// </summary>
        IEnumerable<RuleEntry> FindReferencesToFile(int fileId, FileCategory category);

        IEnumerable<RuleEntry> GetByEmailProfile(int emailProfileId);

        /// <summary>
        /// Category-level form of FindReferencesToFile.
        /// </summary>
        IEnumerable<RuleEntry> FindReferencesToFileCategory(int fileCategoryId);

        IEnumerable<RuleEntry> FindReferencesToTermAndConditionRule(int ruleId);

        /// <summary>
        /// Gets list of rules for the specified directory service connection definition.
        /// </summary>
        /// <param name="connectionId">The connection Id</param>
        /// <returns></returns>
        IEnumerable<RuleEntry> FindReferencesToLdapConnection(int connectionId);

        /// <summary>
        /// The content locker file is identified by path, unlike FindReferencesToFile, which takes
        /// an int file id.
        /// </summary>
        IEnumerable<RuleEntry> FindUsagesOfContentLockerFile(string path);

        #endregion
    }
}
