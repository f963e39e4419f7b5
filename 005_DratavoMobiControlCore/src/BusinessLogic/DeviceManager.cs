/*
 * Manages device records: it translates alternate device identifiers, moves devices between
 * groups, adds or re-enrolls devices under enrollment rules, and updates properties and online
 * status. Most writes run inside a transaction started on the device provider cast to
 * IDataProvider, so the device row, its logical-tree node and its status changes commit together.
 * The add-by-rule path runs in order: find the rule and parent logical id, optionally cache
 * credentials, clear the previous enrollment and pick a name (CheckForRelocateOnReenrollment),
 * then AddDeviceByRule inserts or updates the device and resolves '%' references in its name.
 * UpdateDeviceWithoutTransaction is shared by the add and update paths and relies on the caller's
 * open transaction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.AddDevices;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    public class DeviceManager : IDeviceManager
    {
        private readonly ILogicalTreeProvider _logicalTreeProvider;
        private readonly IDeviceProvider _deviceProvider;
        private readonly IDeviceListProvider _deviceListProvider;
        private readonly IDeviceGroupProvider _deviceGroupProvider;
        private readonly ISequenceProvider _sequenceProvider;
        private readonly IDeviceConfigurationStatusProvider _deviceConfigurationStatusProvider;
        private readonly IRuleProvider _ruleProvider;
        private readonly IDeviceReferenceResolver _deviceReferenceResolver;
        private readonly IIdentityCertificateRequestProvider _certificateRequestProvider;
        private readonly IDeviceCertificateProvider _deviceCertificateProvider;

        public DeviceManager(
            IIdentityCertificateRequestProvider certificateRequestProvider,
            IDeviceCertificateProvider deviceCertificateProvider,
            ILogicalTreeProvider logicalTreeProvider,
            IDeviceProvider deviceProvider,
            IDeviceListProvider deviceListProvider,
            IDeviceGroupProvider deviceGroupProvider,
            ISequenceProvider sequenceProvider,
            IDeviceConfigurationStatusProvider deviceConfigurationStatusProvider,
            IRuleProvider ruleProvider,
            IDeviceReferenceResolver deviceReferenceResolver)
        {
            _certificateRequestProvider = certificateRequestProvider;
            _deviceCertificateProvider = deviceCertificateProvider;
            _logicalTreeProvider = logicalTreeProvider;
            _deviceProvider = deviceProvider;
            _deviceListProvider = deviceListProvider;
            _deviceGroupProvider = deviceGroupProvider;
            _sequenceProvider = sequenceProvider;
            _deviceConfigurationStatusProvider = deviceConfigurationStatusProvider;
            _ruleProvider = ruleProvider;
            _deviceReferenceResolver = deviceReferenceResolver;
        }

        /// <summary>
        /// Translates the device ID passed into a usable device ID by performing some look up based on the arguments specified. This will throw an InvalidOperationException if the device ID could not be translated.
        /// </summary>
        /// <param name="id">A specially formatted identifier string that indicates what to lookup on. The syntax of the ID string is <c>identifierType:identifierValue</c>.</param>
        /// <param name="legacyProvider">The legacy data provider.</param>
        /// <returns>The system device identifier.</returns>
        public static string TranslateDeviceId(string id, ILegacyProvider legacyProvider)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                throw new ArgumentException("Invalid device ID.", "id");
            }

            if (legacyProvider == null)
            {
                throw new ArgumentNullException("legacyProvider");
            }

            // An id with no colon is taken as already being a system device id and is returned
            // unchanged. Only the first colon splits the string, so "MAC:00:11:22" gives the
            // prefix "MAC" and the value "00:11:22".
            int colon = id.IndexOf(':');
            if (colon == -1)
            {
                return id;
            }

            // The prefix is upper-cased so it matches case-insensitively, while the value is kept
            // exactly as written; "name:Lobby" gives NAME and "Lobby".
            string modeIdentifier = id.Substring(0, colon).ToUpperInvariant();
            string value = id.Substring(colon + 1);

            DeviceAlternateId type;
            switch (modeIdentifier)
            {
                case "NAME":
                    type = DeviceAlternateId.DeviceName;
                    break;

                case "IP":
                    type = DeviceAlternateId.HostName;
                    break;

                case "MAC":
                    type = DeviceAlternateId.MacAddress;
                    break;

                // Any other prefix throws, including an empty one such as ":abc".
                default:
                    throw new InvalidOperationException("String is not a valid device identifier.");
            }

            // The DeviceAlternateId value is cast directly to DeviceIdField, so the numeric values
            // of the two enums must line up for the right field to be searched.
            string deviceId = legacyProvider.GetDeviceIdByValue((DeviceIdField)type, value);
            if (deviceId == null)
            {
                throw new InvalidOperationException("Device not found " + type + " " + value);
            }

            // A null lookup result has already thrown above; a found id is trimmed of surrounding
            // whitespace before it is returned.
            return deviceId.Trim();
        }

        public IEnumerable<Device> MoveDevices(IEnumerable<string> logicalIds, string originGroupId, string destinationGroupId, bool removeConfig, MoveDeviceLogCallback logCallback)
        {
            // Both groups are read before the transaction starts and are used only for the log
            // callback.
            DeviceGroup origGroup = _deviceGroupProvider.GetById(Guid.Empty, originGroupId);
            DeviceGroup destinationGroup = _deviceGroupProvider.GetById(Guid.Empty, destinationGroupId);

            IEnumerable<Device> foundDevices;
            using (ITransaction transaction = ((IDataProvider)_deviceProvider).BeginTransaction(TimeSpan.FromSeconds(Configuration.TimeoutConfigurationSection.Instance.Database.LongOperationTimeout)))
            {
                // ToArray forces the tree move to run now, inside the transaction with the
                // long-operation timeout. The ids it returns are the ones reloaded on the next
                // line.
                string[] deviceIds = _logicalTreeProvider.MoveDevices(Guid.Empty, logicalIds, originGroupId, destinationGroupId, removeConfig).ToArray();
                // ToList loads the devices before Commit, so the returned sequence does not query
                // the provider again after the transaction has ended.
                foundDevices = _deviceListProvider.GetByLogicalIds(Guid.Empty, deviceIds, GetDeviceOptions.None).ToList();

                transaction.Commit();
            }

            // The callback is optional and runs only after Commit has returned.
            if (logCallback != null)
            {
                logCallback(foundDevices, origGroup, destinationGroup);
            }

            return foundDevices;
        }

        public void AddOrUpdateDevice(string parentLogicalId, string deviceId, DevicePlatform platform, string name, DeviceMode mode, bool isOnline, int enrollmentRuleId)
        {
            Guid userGuid = Guid.Empty;
            // Existence is read before the transaction opens, and the branch taken below depends
            // on that earlier read.
            bool deviceExists = _deviceProvider.DeviceExists(deviceId);

            using (ITransaction transaction = ((IDataProvider)_deviceProvider).BeginTransaction())
            {
                if (deviceExists)
                {
                    string currentAtlId = _logicalTreeProvider.GetLogicalIdByDevice(deviceId);
                    // An existing device with no tree node gets a new logical id under
                    // parentLogicalId. A device already in the tree stays where it is.
                    if (currentAtlId == null)
                    {
                        LogicalId tempParentId = GenerateDeviceLogicalId(parentLogicalId);

                        _logicalTreeProvider.InsertDevice(userGuid, tempParentId.ToString(), deviceId, false);
                    }

                    // For an existing device only the online status, mode, enrollment time and
                    // configuration timestamps are refreshed. Its name and platform are left
                    // unchanged here.
                    UpdateDeviceWithoutTransaction(deviceId, mode, isOnline);
                }
                else
                {
                    bool result = _deviceProvider.Insert(userGuid, deviceId, platform, name, mode, isOnline, enrollmentRuleId);
                    // The tree node is added only when Insert reports that it added the row. When
                    // Insert returns false, nothing else is written, but the transaction is still
                    // committed.
                    if (result)
                    {
                        LogicalId tempParentId = GenerateDeviceLogicalId(parentLogicalId);

                        _logicalTreeProvider.InsertDevice(userGuid, tempParentId.ToString(), deviceId, false);
                    }
                }

                transaction.Commit();
            }
        }

        public void UpdateDevice(string deviceId, DeviceMode mode, bool isOnline)
        {
            // Wraps the shared update in its own transaction for callers that are outside the add
            // paths.
            using (ITransaction transaciton = ((IDataProvider)_deviceProvider).BeginTransaction())
            {
                UpdateDeviceWithoutTransaction(deviceId, mode, isOnline);

                transaciton.Commit();
            }
        }

        public bool AddDeviceByRuleMappingId(AddDeviceByRuleInfo addDeviceInfo)
        {
            if (addDeviceInfo == null)
            {
                throw new ArgumentNullException("addDeviceInfo");
            }

            // The mapping supplies the rule id, which is written back into addDeviceInfo so that
            // Insert and the AutoNum sequence later use it.
            UnifiedEnrollmentMapping mapping = _ruleProvider.GetMappingById(addDeviceInfo.RuleMappingId);
            if (mapping == null)
            {
                throw new InvalidOperationException("Add devices Rule mapping not found");
            }

            addDeviceInfo.RuleId = mapping.RuleId;
            Rule rule = _ruleProvider.GetById(addDeviceInfo.RuleId, GetRuleOptions.Targets);
            if (rule == null)
            {
                // Both a missing rule and a rule that is not an AddDevicesRuleBase return false
                // before anything is written.
                return false;
            }

            AddDevicesRuleBase addDevicesRuleBase = rule as AddDevicesRuleBase;
            if (addDevicesRuleBase == null)
            {
                return false;
            }

            // The logical id is worked out only once the rule is known to be an AddDevicesRuleBase.
            string parentLogicalId = addDevicesRuleBase.GetLogicalId(addDeviceInfo.RuleMappingId, GetLogicalIdByNodeId);

            // Credential caching and the cleanup in CheckForRelocateOnReenrollment run before
            // AddDeviceByRule opens its transaction, so they sit outside that transaction.
            if (addDevicesRuleBase != null && addDevicesRuleBase.CachePassword)
            {
                CacheDeviceUserCredentials(addDeviceInfo);
            }

            // The incoming name is replaced by the rule's template only in the cases chosen in
            // CheckForRelocateOnReenrollment.
            addDeviceInfo.DeviceName = CheckForRelocateOnReenrollment(addDevicesRuleBase, addDeviceInfo);

            return AddDeviceByRule(parentLogicalId, addDeviceInfo);
        }

        public bool AddDeviceByRuleId(AddDeviceByRuleInfo addDeviceInfo)
        {
            if (addDeviceInfo == null)
            {
                throw new ArgumentNullException("addDeviceInfo");
            }

            Rule rule = _ruleProvider.GetById(addDeviceInfo.RuleId, GetRuleOptions.Targets);

            if (rule == null)
            {
                return false;
            }

            // The first group target is used as the parent, and a rule with no group target
            // returns false. Unlike the mapping path, a rule that is not an AddDevicesRuleBase
            // still proceeds: it caches no credentials, relocates nothing and keeps the incoming
            // name.
            RuleTarget ruleGroup = rule.Targets.Groups.FirstOrDefault();
            if (ruleGroup == null)
            {
                return false;
            }

            // The target's Id string is used directly as the parent logical id and is later parsed
            // by LogicalId.Parse.
            string parentLogicalId = ruleGroup.Id;
            AddDevicesRuleBase addDevicesRuleBase = rule as AddDevicesRuleBase;

            if (addDevicesRuleBase != null && addDevicesRuleBase.CachePassword)
            {
                CacheDeviceUserCredentials(addDeviceInfo);
            }

            addDeviceInfo.DeviceName = CheckForRelocateOnReenrollment(addDevicesRuleBase, addDeviceInfo);

            return AddDeviceByRule(parentLogicalId, addDeviceInfo);
        }

        public bool DeviceExists(string deviceId)
        {
            return _deviceProvider.DeviceExists(deviceId);
        }

        public Device GetDeviceEntityById(string deviceId, GetDeviceOptions options)
        {
            return _deviceProvider.GetById(deviceId, options);
        }

        public bool UpdateProperties(string deviceId, DeviceProperties propertiesToSet, Device source)
        {
            return UpdateAggregateProperties(deviceId, new DevicePropertiesAggregate(propertiesToSet, null), source);
        }

        /// <summary>
        /// This function updates device properties (storage, battery, alerts etc.) for the device associated with the <paramref name="deviceId"/>.
        /// In addition, it can also update the device name of that device with the new value stored in the device name information that's passed in as <paramref name="source" />.
        /// Also, it handles all variables (such as %EnrolledUser_Username%) which are defined by DRATAVO and updates the properly resolved device name.
        /// Since it is quite possible that the new and old device names are the same, it is it is horribly inefficient to run this twice based on two identical strings,
        /// therefore, like all device updates, we compare the device name change in the source with the previous copy of the device name in the source,
        /// if the have changed then they get updated together with the remaining device properties.
        /// For example, this will be used to update the edited device name coming up from MCUI or any other source (WGE, UEM etc.)
        /// </summary>
        /// <param name="deviceId">Unique device ID.</param>
        /// <param name="propertiesToSet">The list of Device properties to be updated.</param>
        /// <param name="source">The new The device object that will be set.</param>
        /// <returns><c>True</c> indicates that the values are updated successfully, <c>False</c> indicates that the row was not found.</returns>
        /// <exception cref="ArgumentNullException">Argument <paramref name="propertiesToSet"/> must not be <c>null</c>.</exception>
        public bool UpdateAggregateProperties(string deviceId, DevicePropertiesAggregate propertiesToSet, Device source)
        {
            if (propertiesToSet == null)
            {
                throw new ArgumentNullException("propertiesToSet");
            }

            // Only names containing '%' are resolved. The autonumber identifier is empty here, so
            // %AutoNum% is left in place; for example, "%Model%-%AutoNum%" with Model "Pixel"
            // becomes "Pixel-%AutoNum%".
            if (source != null && !string.IsNullOrEmpty(source.DeviceName) && source.DeviceName.Contains('%'))
            {
                var resolvedDeviceName = GetDeviceName(source, source.DeviceName, string.Empty);
                // The DeviceName flag is added only when resolution actually changed the name.
                // Both the caller's source and propertiesToSet are modified in place.
                if (!string.IsNullOrEmpty(resolvedDeviceName) && source.DeviceName != resolvedDeviceName)
                {
                    source.DeviceName = resolvedDeviceName;
                    propertiesToSet.DeviceProperties = propertiesToSet.DeviceProperties | DeviceProperties.DeviceName;
                }
            }

            return _deviceProvider.UpdateProperties(deviceId, propertiesToSet, source);
        }

        public void UpdateOnlineStatus(string deviceId, bool isOnline)
        {
            _deviceProvider.UpdateOnlineStatus(deviceId, isOnline);

            // Going online updates only this device. Going offline also marks every descendant
            // device in the logical tree as offline.
            if (isOnline)
            {
                return;
            }

            IEnumerable<string> descendantDeviceIds = _logicalTreeProvider.GetAllDescendantDeviceIds(deviceId);
            // The sequence is materialized once, so Any and the loop below do not enumerate it
            // twice.
            var descendantsReference = descendantDeviceIds as IList<string> ?? descendantDeviceIds.ToList();

            if (descendantDeviceIds == null || !descendantsReference.Any())
            {
                return;
            }

            foreach (string descendantDeviceId in descendantsReference)
            {
                _deviceProvider.UpdateOnlineStatus(descendantDeviceId, false);
            }
        }

        private static void CacheDeviceUserCredentials(AddDeviceByRuleInfo addDeviceInfo)
        {
            // The entry is tried first under DeviceUser. Only if that attempt fails and an email
            // principal is present is it retried under the email principal, and the result of the
            // retry is ignored.
            if (!addDeviceInfo.TryAddDeviceEntryToCache(addDeviceInfo.DeviceUser, addDeviceInfo.DeviceId)
                    && !string.IsNullOrWhiteSpace(addDeviceInfo.DeviceUserEmailPrinciple))
            {
                addDeviceInfo.TryAddDeviceEntryToCache(addDeviceInfo.DeviceUserEmailPrinciple, addDeviceInfo.DeviceId);
            }
        }

        /// <summary>
        /// Follows the same insert-or-update shape as AddOrUpdateDevice, but passes the rule id and
        /// resolves the name template. It returns true when the name was resolved or needed no
        /// change, and false when Insert added no row.
        /// </summary>
        private bool AddDeviceByRule(string parentLogicalId, AddDeviceByRuleInfo addDeviceInfo)
        {
            Guid userGuid = Guid.Empty;

            string deviceId = addDeviceInfo.DeviceId;
            DevicePlatform platform = addDeviceInfo.Platform;
            string deviceName = addDeviceInfo.DeviceName;
            DeviceMode mode = addDeviceInfo.NewDeviceMode;
            bool isOnline = addDeviceInfo.IsOnline;
            int ruleId = addDeviceInfo.RuleId;
            // This existence check is a fresh provider read, separate from the IsDeviceExists flag
            // that CheckForRelocateOnReenrollment relies on.
            bool deviceExists = _deviceProvider.DeviceExists(deviceId);
            bool deviceNameResolved = false;

            using (ITransaction transaciton = ((IDataProvider)_deviceProvider).BeginTransaction())
            {
                if (deviceExists)
                {
                    string currentAtlId = _logicalTreeProvider.GetLogicalIdByDevice(deviceId);
                    if (currentAtlId == null)
                    {
                        LogicalId logicalId = GenerateDeviceLogicalId(parentLogicalId);
                        _logicalTreeProvider.InsertDevice(userGuid, logicalId.ToString(), deviceId, false);
                        // The name is resolved after the tree insert, within the same transaction.
                        // This happens only when the device was newly placed in the tree.
                        deviceNameResolved = ResolveAndUpdateDeviceName(deviceId, deviceName, ruleId);
                    }
                    else
                    {
                        // A device still in the tree keeps its node, and its name is not
                        // re-resolved; this case counts as resolved and returns true.
                        deviceNameResolved = true;
                    }

                    UpdateDeviceWithoutTransaction(deviceId, mode, isOnline);
                }
                else
                {
                    // If Insert returns false, deviceNameResolved stays false and the method
                    // returns false, even though the transaction commits.
                    bool result = _deviceProvider.Insert(userGuid, deviceId, platform, deviceName, mode, isOnline, ruleId);
                    if (result)
                    {
                        LogicalId logicalId = GenerateDeviceLogicalId(parentLogicalId);
                        _logicalTreeProvider.InsertDevice(userGuid, logicalId.ToString(), deviceId, false);
                        deviceNameResolved = ResolveAndUpdateDeviceName(deviceId, deviceName, ruleId);
                    }
                }

                transaciton.Commit();
            }

            return deviceNameResolved;
        }

        private string CheckForRelocateOnReenrollment(AddDevicesRuleBase addDevicesRuleBase, AddDeviceByRuleInfo addDeviceInfo)
        {
            string deviceId = addDeviceInfo.DeviceId;
            string deviceName = addDeviceInfo.DeviceName;
            DeviceMode oldMode = addDeviceInfo.OldDeviceMode;
            bool relocateOnReenrollment = addDevicesRuleBase != null && addDevicesRuleBase.RelocateOnReenrollment;
            // Whether the device exists comes from the request object, not from a provider lookup,
            // so the cleanup follows the caller's view.
            bool deviceExists = addDeviceInfo.IsDeviceExists;

            if (deviceExists)
            {
                // On re-enrollment both kinds of certificate records are removed every time. The
                // tree then gets DeleteByDevice when the old mode is SecureAPIDE or Reenrollment
                // or the rule relocates, and CleanupByDevice otherwise.
                _certificateRequestProvider.DeleteByDevice(deviceId);
                _deviceCertificateProvider.DeleteByDevice(deviceId);

                if (oldMode == DeviceMode.SecureAPIDE || oldMode == DeviceMode.Reenrollment || relocateOnReenrollment)
                {
                    _logicalTreeProvider.DeleteByDevice(deviceId);
                }
                else
                {
                    _logicalTreeProvider.CleanupByDevice(deviceId);
                }
            }

            if (addDevicesRuleBase != null && !string.IsNullOrEmpty(addDevicesRuleBase.DeviceNameTemplate))
            {
                // The template replaces the name for a new device, for relocation, or when the old
                // mode is Reenrollment. For example, an existing device in SecureAPIDE mode under
                // a rule that does not relocate keeps its incoming name even when a template is
                // set.
                if (!deviceExists || relocateOnReenrollment || oldMode == DeviceMode.Reenrollment)
                {
                    deviceName = addDevicesRuleBase.DeviceNameTemplate;
                }
            }

            return deviceName;
        }

        private bool ResolveAndUpdateDeviceName(string deviceId, string deviceName, int ruleId)
        {
            // The device is reloaded with its user info so that the %EnrolledUser_...% references
            // can be resolved.
            Device device = GetDeviceEntityById(deviceId, GetDeviceOptions.DeviceUserInfo);
            DeviceProperties propertiesToUpdate = 0;
            // A name without '%' writes nothing, and the method returns true.
            if (deviceName.Contains('%'))
            {
                // The rule id, as an invariant string, becomes the autonumber identifier, so
                // %AutoNum% draws from a per-rule sequence; rule 12 uses "AN_12".
                string resolvedDeviceName = GetDeviceName(device, deviceName, ruleId.ToString(CultureInfo.InvariantCulture));
                if (!string.IsNullOrEmpty(resolvedDeviceName))
                {
                    device.DeviceName = resolvedDeviceName;
                    propertiesToUpdate |= DeviceProperties.DeviceName;
                }
            }

            // The method short-circuits to true when no property changed; otherwise it returns the
            // provider's update result.
            return propertiesToUpdate == 0 || _deviceProvider.UpdateProperties(device.DeviceId, propertiesToUpdate, device);
        }

        private void UpdateDeviceWithoutTransaction(string deviceId, DeviceMode mode, bool isOnline)
        {
            // Calls the public UpdateOnlineStatus, so a device going offline also takes its tree
            // descendants offline. The caller must already hold a transaction.
            UpdateOnlineStatus(deviceId, isOnline);
            _deviceProvider.UpdateMode(deviceId, mode);
            _deviceProvider.UpdateEnrollmentTime(deviceId);

            _deviceConfigurationStatusProvider.ClearTimestamps(deviceId);
        }

        private LogicalId GenerateDeviceLogicalId(string parentLogicalId)
        {
            // Each call takes the next value from the shared "LogicalIDGen" sequence and appends
            // it as a child under the parsed parent id.
            int next = _sequenceProvider.GetNext("LogicalIDGen");
            return new LogicalId(LogicalId.Parse(parentLogicalId), next);
        }

        private string GetDeviceName(Device device, string deviceNameTemplate, string ruleId)
        {
            string result = string.Empty;

            // An empty template gives an empty result, which callers treat as no change. The count
            // of unresolved references is discarded.
            if (!string.IsNullOrEmpty(deviceNameTemplate))
            {
                int undefinedRefs;
                var resolvedDeviceName = _deviceReferenceResolver.ResolveReferences(deviceNameTemplate, device, ruleId, out undefinedRefs);
                result = resolvedDeviceName;
            }

            return result;
        }

        private string GetLogicalIdByNodeId(int nodeId)
        {
            // Passed as a delegate to GetLogicalId, so the rule can turn a node id into a logical
            // id.
            return _logicalTreeProvider.GetLogicalIdByNodeId(nodeId);
        }
    }
}
