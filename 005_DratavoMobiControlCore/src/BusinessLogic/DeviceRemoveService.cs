/*
 * Removes a device's server-side data when it is deleted. DeleteDevice opens a transaction on the
 * device provider and runs CleanUpDatabase for the device, then for every device that _remProvider
 * reports as attached to it. It commits only after all of them finish. CleanUpDatabase unblocks
 * the device in Exchange, deletes its per-device rows, adjusts queued platform commands, and
 * applies self-service settings that may mark the device deleted. Android Work unbinding and
 * synchronization run after the commit, for the given device only.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic
{
    using System;
    using System.Linq;
    using System.Web.Script.Serialization;

    using Dratavo.MobiControl.AndroidWork;
    using Dratavo.MobiControl.Core.Contexts;
    using Dratavo.MobiControl.Core.Extensions;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Managers;
    using Dratavo.MobiControl.Entities.Providers;
    using Dratavo.MobiControl.Entities.Providers.Legacy;
    using Dratavo.Utilities.Extensions;

    public class DeviceRemoveService : IDeviceRemoveService
    {
        private readonly IDeviceProvider _deviceProvider;
        private readonly IDeviceConfigurationProvider _deviceConfigurationProvider;
        private readonly IDeviceConfigurationStatusProvider _deviceConfigurationStatusProvider;
        private readonly IDeviceNoteProvider _deviceNoteProvider;
        private readonly IExchangeDeviceProvider _exchangeDeviceProvider;
        private readonly IIdentityCertificateRequestProvider _identityCertificateRequestProvider;
        private readonly IDeviceCertificateProvider _deviceCertificateProvider;
        private readonly IExchangeBlockedDeviceProvider _exchangeBlockedDeviceProvider;
        private readonly ISettingProvider _settingProvider;
        private readonly ILogicalTreeProvider _logicalTreeProvider;
        private readonly Dratavo.MobiControl.Entities.Providers.Legacy.iOS.ICommandProvider _commandProvider;
        private readonly ICertificateManager _certificateManager;
        private readonly IRemProvider _remProvider;
        private readonly IDeviceServiceExtension _deviceServiceExtension;
        private readonly IEnterpriseManagementService _enterpriseManagementService;

        public DeviceRemoveService(IDeviceProvider deviceProvider,
                                   IDeviceConfigurationProvider deviceConfigurationProvider,
                                   IDeviceConfigurationStatusProvider deviceConfigurationStatusProvider,
                                   IDeviceNoteProvider deviceNoteProvider,
                                   IExchangeDeviceProvider exchangeDeviceProvider,
                                   IIdentityCertificateRequestProvider identityCertificateRequestProvider,
                                   IDeviceCertificateProvider deviceCertificateProvider,
                                   IExchangeBlockedDeviceProvider exchangeBlockedDeviceProvider,
                                   ISettingProvider settingProvider,
                                   ILogicalTreeProvider logicalTreeProvider,
                                   Dratavo.MobiControl.Entities.Providers.Legacy.iOS.ICommandProvider commandProvider,
                                   ICertificateManager certificateManager,
                                   IRemProvider remProvider,
                                   IDeviceServiceExtension deviceServiceExtension,
                                   IEnterpriseManagementService enterpriseManagementService)
        {
            _deviceProvider = deviceProvider;
            _deviceConfigurationProvider = deviceConfigurationProvider;
            _deviceConfigurationStatusProvider = deviceConfigurationStatusProvider;
            _deviceNoteProvider = deviceNoteProvider;
            _exchangeDeviceProvider = exchangeDeviceProvider;
            _identityCertificateRequestProvider = identityCertificateRequestProvider;
            _deviceCertificateProvider = deviceCertificateProvider;
            _exchangeBlockedDeviceProvider = exchangeBlockedDeviceProvider;
            _settingProvider = settingProvider;
            _logicalTreeProvider = logicalTreeProvider;
            _commandProvider = commandProvider;
            _certificateManager = certificateManager;
            _remProvider = remProvider;
            _deviceServiceExtension = deviceServiceExtension;
            _enterpriseManagementService = enterpriseManagementService;
        }

        public void DeleteDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // The cleanup of the device and all its attached devices shares one transaction. If
            // anything throws before Commit, the transaction is disposed without being committed.
            using (var transaction = _deviceProvider.BeginTransaction())
            {
                CleanUpDatabase(device);

                // Attached device ids are collected into an array, so the set is fixed before any
                // attached device is cleaned up.
                var attachedDevices =
                    _remProvider.GetAttachedDevices(device.DeviceId)
                                .Select(item => item.DeviceId).ToArray();

                // Delete devices attached with this device.
                foreach (var attachedDevice in attachedDevices)
                {
                    // A null from GetById is skipped, because CleanUpDatabase returns at once for
                    // a null device.
                    var attachedDeviceObj = _deviceProvider.GetById(attachedDevice, GetDeviceOptions.IncludeCertificateInformation);
                    CleanUpDatabase(attachedDeviceObj);
                }

                transaction.Commit();
            }

            // Runs after the transaction has been committed and disposed, and only for the given
            // device, not for its attached devices.
            CleanUpAndroidWorkData(device);
        }

        /// <summary>
        /// Deletes one device's related data in a fixed order; a null device does nothing. When the
        /// device is self-serve and no self-service setting is stored, the method returns before
        /// the logical tree step at the end.
        /// </summary>
        private void CleanUpDatabase(Device device)
        {
            if (device == null)
            {
                return;
            }

            var deviceId = device.DeviceId;

            // Unblock devices before deleting them.
            if (_exchangeBlockedDeviceProvider.GetByDevice(deviceId))
            {
                _exchangeBlockedDeviceProvider.Update(deviceId, false);
            }

            // These deletions and the status reset run for every non-null device, whatever its
            // platform or mode.
            _deviceConfigurationProvider.RemoveByDevice(deviceId);
            _deviceConfigurationStatusProvider.DeleteByDevice(deviceId);
            _deviceNoteProvider.DeleteByDevice(deviceId);
            _exchangeDeviceProvider.DeleteByDevice(deviceId);
            _identityCertificateRequestProvider.DeleteByDevice(deviceId);
            _deviceCertificateProvider.DeleteByDevice(deviceId);
            _deviceProvider.ResetAfwStatuses(deviceId);

            // An iMac platform goes straight to the Macintosh branch without consulting
            // GetDeviceFamily. Devices of any other family pass through the switch with no command
            // changes.
            switch (device.Platform == DevicePlatform.iMac ? DeviceFamily.Macintosh : device.Platform.GetDeviceFamily())
            {
                case DeviceFamily.iOS:

                    _commandProvider.DeleteByDevice(deviceId);

                    break;

                // Pending commands are deleted first and only then is a new "Unenroll" command
                // inserted with a fresh GUID. In this order the delete cannot remove the command
                // just queued; swapping the two calls would.
                case DeviceFamily.Macintosh:
                    _commandProvider.DeleteByDevice(deviceId);
                    _commandProvider.Insert(Guid.NewGuid(), deviceId, "Unenroll");
                    break;
            }

            if (device.Mode == DeviceMode.SelfServe)
            {
                // The self-service settings are stored as JSON text and deserialized into
                // SelfServicePortalSettings. If none are stored, cleanup ends here.
                var selfServicePortalSettings = _settingProvider.GetById(GlobalSetting.SelfServiceSettings);

                if (selfServicePortalSettings == null)
                {
                    return;
                }

                var jsonSerializer = new JavaScriptSerializer();
                var settings = jsonSerializer.Deserialize<SelfServicePortalSettings>(selfServicePortalSettings);

                if (settings.RevokeCertificatesOnUnenroll)
                {
                    _certificateManager.RevokeAllCertificatesForDevice(device, true);
                }

                if (settings.DeleteDeviceOnUnenroll)
                {
                    // Both the stored mode and the in-memory object are set to Deleted, so the
                    // IsDeleted check below sees the change and removes the logical tree entry in
                    // the same pass.
                    _deviceProvider.UpdateMode(deviceId, DeviceMode.Deleted);
                    device.Mode = DeviceMode.Deleted;
                }
            }

            // Logical tree entries are removed only for devices whose mode counts as deleted,
            // whether it was set before or by the self-service setting above.
            if (device.Mode.IsDeleted())
            {
                _logicalTreeProvider.DeleteByDevice(deviceId);
            }
        }

        /// <summary>
        /// Acts only on devices that conform to the Android Work qualification. Unbinding runs
        /// synchronously inside a server context, while synchronization is handed to ExecuteAsync
        /// with SynchronizeAndroidWorkDevice as the callback.
        /// </summary>
        private void CleanUpAndroidWorkData(Device device)
        {
            if (!device.ConformsToQualification(DeviceFamilyQualification.AndroidWork))
            {
                return;
            }

            using (ContextFactory.CreateServerContext())
            {
                _deviceServiceExtension.UnbindDevice(device);
            }

            device.ExecuteAsync(SynchronizeAndroidWorkDevice);
        }

        /// <summary>
        /// Opens its own server context, because the one created in CleanUpAndroidWorkData is
        /// disposed as soon as UnbindDevice returns.
        /// </summary>
        private void SynchronizeAndroidWorkDevice(Device device)
        {
            using (ContextFactory.CreateServerContext())
            {
                _enterpriseManagementService.SynchronizeDevice(device);
            }
        }
    }
}
