/*
 * Enrolls or re-enrolls iOS devices. AddOrUpdateDevice inserts or refreshes the device record and
 * places it in the logical tree under a group, relocating it when asked, inside one transaction.
 * After the commit it resets per-device state and writes an enrollment log entry. The
 * enrollment-program entry point picks the target group from a mapping or the rule's first group,
 * runs AddOrUpdateDevice, records the terms-and-conditions state and returns the stored numeric
 * device ID. SetMode changes a device's mode and checks licensing only when the new mode is
 * Enrolled.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Providers.Legacy.iOS;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Dratavo.MobiControl.Entities.Rules.TermsAndConditions;
using Dratavo.Utilities.Extensions;
using ICommandProvider = Dratavo.MobiControl.Entities.Providers.Legacy.iOS.ICommandProvider;
using IDeviceProvider = Dratavo.MobiControl.Entities.Providers.Legacy.IDeviceProvider;
using IDeviceProviderIos = Dratavo.MobiControl.Entities.Providers.Legacy.iOS.IDeviceProvider;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    [SuppressMessage("ReSharper", "InlineOutVariableDeclaration")]
    public class AppleDeviceService : IAppleDeviceService
    {
        /// <summary>
        /// Only _hostInfo and _iosDeviceProvider go through EnsureNotNull in the constructor; the
        /// other dependencies are stored as given.
        /// </summary>
        private readonly IDeviceProvider _deviceProvider;
        private readonly IDeviceUserProvider _deviceUserProvider;
        private readonly ILogicalTreeProvider _logicalTreeProvider;
        private readonly ILogProvider _logProvider;
        private readonly ILicenseService _licenseService;
        private readonly IHostInfo _hostInfo;
        private readonly IDeviceProviderIos _iosDeviceProvider;
        private readonly IRuleProvider _ruleProvider;
        private readonly ISequenceProvider _sequenceProvider;
        private readonly ICommandProvider _iosCommandProvider;
        private readonly IInstalledProgramsProvider _installedProgramsProvider;

        public AppleDeviceService(
            IDeviceProvider deviceProvider,
            IDeviceUserProvider deviceUserProvider,
            ILogicalTreeProvider logicalTreeProvider,
            ILogProvider logProvider,
            ILicenseService licenseService,
            IHostInfo hostInfo,
            IDeviceProviderIos iosDeviceProvider,
            IRuleProvider ruleProvider,
            ISequenceProvider sequenceProvider,
            ICommandProvider iosCommandProvider,
            IInstalledProgramsProvider installedProgramsProvider)
        {
            _deviceProvider = deviceProvider;
            _deviceUserProvider = deviceUserProvider;
            _logicalTreeProvider = logicalTreeProvider;
            _logProvider = logProvider;
            _licenseService = licenseService;
            _hostInfo = hostInfo.EnsureNotNull();
            _iosDeviceProvider = iosDeviceProvider.EnsureNotNull();
            _ruleProvider = ruleProvider;
            _sequenceProvider = sequenceProvider;
            _iosCommandProvider = iosCommandProvider;
            _installedProgramsProvider = installedProgramsProvider;
        }

        /// <summary>
        /// Returns the logical ID of the tree node that holds the device: a newly created one for a
        /// first enrollment or a relocation, otherwise the node it already had.
        /// </summary>
        public string AddOrUpdateDevice(AddOrUpdateDeviceRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            
            var deviceUser = request.DeviceUser;
            if (deviceUser == null)
                throw new ArgumentException("DeviceUser cannot be null");

            var devicePlatform = request.DevicePlatform;
            // Only the iOS family passes; any other platform throws here, before any data is
            // written.
            DeviceFamily deviceFamily = devicePlatform.GetDeviceFamily();
            switch (deviceFamily)
            {
                case DeviceFamily.iOS:
                {
                    break;
                }
                default:
                    throw deviceFamily.CreateEnumValueNotSupportedException();
            }

            var tenantId = request.TenantId;
            var deviceId = request.DeviceId;
            var name = request.Name;
            var mode = request.DeviceMode;
            var isOnline = request.IsOnline;
            var enrollmentRuleId = request.EnrollmentRuleId;
            var relocateOnReenrollment = request.RelocateOnReenrollment;
            var groupId = request.GroupId;
            var serverId = request.ServerId;
            var accessRights = request.AccessRights;

            // Stays null for a newly inserted device, so the tree steps below treat it as having
            // no node yet.
            string lastLogicalID = null;

            using (var transaction = _deviceProvider.BeginTransaction())
            {
                bool inserted = _deviceProvider.Insert(tenantId, deviceId, devicePlatform, name,
                    mode, isOnline, enrollmentRuleId);

                // When Insert reports false, the existing record is refreshed instead: mode, name,
                // enrollment time and rule, and its current node is looked up.
                if (!inserted)
                {
                    _deviceProvider.UpdateMode(deviceId, mode);
                    _deviceProvider.UpdateProperties(deviceId, DeviceProperties.ProvisionComplete, new Device
                    {
                        DeviceId = deviceId,
                        DeviceName = name
                    });
                    _deviceProvider.UpdateEnrollmentTime(deviceId);
                    _deviceProvider.UpdateEnrollmentId(deviceId, enrollmentRuleId);

                    lastLogicalID = _logicalTreeProvider.GetLogicalIdByDevice(deviceId);
                }

                // Mode Unknown skips the license check, which is the case for every
                // enrollment-program device. Throwing here leaves the using block before Commit is
                // reached.
                if (mode != DeviceMode.Unknown && !_licenseService.IsDeviceLicenseAvailable(devicePlatform, deviceUser.UserName))
                {
                    throw new InvalidOperationException("Insufficient device licenses available.  Unable to add device.");
                }

                // Relocation happens only for a re-enrolled device whose rule asks for it and
                // whose current node is not an immediate child of the target group. A device
                // whose node already is one stays where it is.
                bool relocateGroup = !string.IsNullOrEmpty(lastLogicalID) && relocateOnReenrollment &&
                                     !LogicalId.Parse(lastLogicalID).IsChildOf(groupId, true);
                // An existing node is deleted when the device moves, and otherwise only cleaned up
                // so the device keeps its position.
                if (!string.IsNullOrEmpty(lastLogicalID))
                {
                    if (relocateGroup)
                    {
                        _logicalTreeProvider.DeleteByDevice(deviceId);
                    }
                    else
                    {
                        _logicalTreeProvider.CleanupByDevice(deviceId);
                    }
                }

                // A new node is made when the device had no node or is being relocated. Its ID
                // combines the parsed target group with the next value of the "LogicalIDGen"
                // sequence, so each new node gets a fresh key.
                if (string.IsNullOrEmpty(lastLogicalID) || relocateGroup)
                {
                    string previousLogicalId = lastLogicalID;

                    var key = _sequenceProvider.GetNext("LogicalIDGen");
                    lastLogicalID = new LogicalId(LogicalId.Parse(groupId), key).ToString();
                    _logicalTreeProvider.InsertDevice(tenantId, lastLogicalID, deviceId, false);

                    // A relocation log entry is written only when there was a previous node. It
                    // records the parent group names before and after the move, taken after the
                    // new node has been inserted.
                    if (!string.IsNullOrEmpty(previousLogicalId))
                    {
                        var from = _logicalTreeProvider.GetParentGroupNameBasedLogicalId(previousLogicalId);
                        var to = _logicalTreeProvider.GetParentGroupNameBasedLogicalId(lastLogicalID);

                        _logProvider.Insert(new LogProviderRecord(LogCategory.DeviceRelocated, LogSeverity.Normal, LogMessage.DeviceRelocateSuccess)
                        {
                            ExtraInfo = string.Format(CultureInfo.InvariantCulture, "From group '{0}' to group '{1}'", from, to),
                            DeviceId = deviceId,
                            ServerId = serverId,
                            RuleId = enrollmentRuleId
                        });
                    }
                }

                transaction.Commit();
            }
    
            // These resets run after the commit, outside the transaction, so a failure here leaves
            // the committed device and tree changes in place.
            _deviceProvider.SetSerialNumberOfDeviceCertificate(deviceId, string.Empty);
            _iosDeviceProvider.UpdateActivationLockBypassCodeStatus(deviceId, ActivationLockBypassStatus.NotReported);
            // The device's user is replaced rather than merged: existing rows for the device are
            // deleted before the request's user is inserted.
            _deviceUserProvider.DeleteByDeviceId(deviceId);
            _deviceUserProvider.Insert(deviceUser);
            _installedProgramsProvider.DeleteByDevice(deviceId);

            _iosDeviceProvider.UpdatePermissions(deviceId, accessRights);
            // Pending iOS commands are cleared, so commands from an earlier enrollment are not
            // carried over.
            _iosCommandProvider.DeleteByDevice(deviceId);

            _logProvider.Insert(new LogProviderRecord(LogCategory.Enrollment, LogSeverity.Normal, LogMessage.AfwEnrollmentInProgress)
            {
                DeviceId = deviceId,
                ServerId = serverId,
                RuleId = enrollmentRuleId
            });

            return lastLogicalID;
        }

        /// <summary>
        /// Returns the numeric Id of the stored device, not the logical ID that AddOrUpdateDevice
        /// produces.
        /// </summary>
        public int AddOrUpdateDeviceEnrollmentProgramDevice(AppleDeviceEnrollmentProgramInfo enrollmentInfo, AddDevicesRuleBase rule, DeviceUser deviceUser, UnifiedEnrollmentMapping mapping)
        {
            if (enrollmentInfo == null)
                throw new ArgumentNullException("enrollmentInfo");

            if (rule == null)
                throw new ArgumentNullException("rule");

            if (deviceUser == null)
                throw new ArgumentNullException("deviceUser");

            if (string.IsNullOrEmpty(enrollmentInfo.DeviceId))
                throw new ArgumentException("Invalid device ID");

            // Can be null when there is no mapping and the rule lists no groups. It is passed on
            // as the group ID unchanged.
            var target = GetRuleTarget(rule, mapping);
            
            // The device ID doubles as the device name. Mode is Unknown and the device is marked
            // offline, so no license check happens during this enrollment.
            var request = new AddOrUpdateDeviceRequest(
                rule.TenantId, 
                target,
                rule.RelocateOnReenrollment, 
                enrollmentInfo.DeviceId, 
                DevicePlatform.iOS,
                enrollmentInfo.DeviceId, 
                DeviceMode.Unknown, 
                false, 
                rule.RuleId, 
                deviceUser, 
                _hostInfo.ServerId,
                enrollmentInfo.AccessRightsForIos);

            // The returned logical ID is ignored. The device is read back after the terms step to
            // get its numeric Id.
            AddOrUpdateDevice(request);
            UpdateTermsConditions(rule, mapping, enrollmentInfo.DeviceId);
            
            var device = _deviceProvider.GetById(enrollmentInfo.DeviceId, GetDeviceOptions.None);

            if (device == null)
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Device with ID [{0}] not found", enrollmentInfo.DeviceId));

            return device.Id;
        }

        /// <summary>
        /// Returns false for an unknown device. If the mode is already the requested one, it
        /// returns true and writes nothing.
        /// </summary>
        public bool SetMode(string deviceId, DeviceMode mode)
        {
            var device = _deviceProvider.GetById(deviceId, GetDeviceOptions.None);
            if (device == null)
            {
                return false;
            }
            if (device.Mode == mode)
            {
                return true;
            }

            var user = _deviceUserProvider.GetByDeviceId(deviceId);
            // A license is required only when moving to Enrolled. A device without a user is
            // checked with a null user name.
            if (mode == DeviceMode.Enrolled)
            {
                if (!_licenseService.IsDeviceLicenseAvailable(device.Platform, user == null ? (string)null : user.UserName))
                {
                    throw new InvalidOperationException("Insufficient device licenses available.  Unable to add device.");
                }
            }

            // Success means UpdateMode returned a non-null result.
            return _deviceProvider.UpdateMode(deviceId, mode) != null;
        }

        /// <summary>
        /// A mapping takes precedence over the rule's own targets. Without a mapping, only the
        /// first listed group is used; null means no target could be found.
        /// </summary>
        private string GetRuleTarget(AddDevicesRuleBase rule, UnifiedEnrollmentMapping mapping)
        {
            if (mapping != null)
            {
                // The rule resolves the mapping to a logical ID and uses GetLogicalIdByNodeId to
                // turn node IDs into tree IDs.
                return rule.GetLogicalId(mapping.MappingId, GetLogicalIdByNodeId);
            }

            if (rule.Targets != null && rule.Targets.Groups != null)
            {
                var target = rule.Targets.Groups.FirstOrDefault();
                if (target != null)
                {
                    return target.Id;
                }
            }

            return null;
        }

        private string GetLogicalIdByNodeId(int nodeId)
        {
            return _logicalTreeProvider.GetLogicalIdByNodeId(nodeId);
        }

        private void UpdateTermsConditions(
            AddDevicesRuleBase addDevicesRule, UnifiedEnrollmentMapping mapping, string deviceId)
        {
            // The mapping's terms ID, when a mapping exists, replaces the rule's even when it is
            // null or zero. For example, a mapping with TermConditionsId 0 gives state None even
            // if the rule names a terms rule.
            int? termsConditionsId = mapping != null ? mapping.TermConditionsId : addDevicesRule.TermsAndConditionsRuleId;
            // Only a positive ID counts as a terms rule. Null, zero and negative values fall
            // through to the reset branch.
            if (termsConditionsId.HasValue && termsConditionsId.Value > 0)
            {
                var rule = _ruleProvider.GetById(termsConditionsId.Value, GetRuleOptions.None);
                var tcRule = rule as TermsAndConditionsRule;
                // If the fetched rule is not a TermsAndConditionsRule, including when nothing is
                // found, the version is stored as an empty string.
                var version = tcRule != null ? tcRule.LatestVersion.Version : string.Empty;
                _deviceProvider.UpdateTermsConditions(deviceId, TermsConditionsStates.PendingAccepted, termsConditionsId.Value, version);
            }
            else
            {
                // Clears any earlier terms state: state None, ID 0 and empty version.
                _deviceProvider.UpdateTermsConditions(deviceId, TermsConditionsStates.None, 0, string.Empty);
            }
        }
    }
}
