/*
 * Exercises device removal through DeviceRemoveService with Unity hosts whose providers are Moq
 * mocks, plus the refusal rules for Apple activation lock bypass. The first test keeps the device
 * in a dictionary that the mock provider reads and updates, so the mode change made during
 * deletion can be asserted afterwards. Every other dependency the services need is registered as a
 * bare mock only so that Unity can build them. The iMac test calls DeleteDevice directly on a
 * hand-made device, and the bypass theory builds the service by hand without a container.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Dratavo.Integration.Apple.DeviceActivation;
using Dratavo.Integration.Apple.DeviceActivation.Models;
using Dratavo.MobiControl.AndroidWork;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.BusinessLogic;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005
{
    public class DeviceRemoveTests
    {
        [Fact]
        public void SelfServeAndroidWorkDeviceIsFoundDeletedAndUnboundFromAndroidWork()
        {
            var host = new Host();
            var device = new Device
            {
                DeviceId = "dev-1",
                Platform = DevicePlatform.AndroidPlus,
                Mode = DeviceMode.SelfServe,
                SupportedApis = new[] { DeviceAPI.AndroidWorkManagedProfile },
                AfwProvisionStage = AfwProvisionStage.CompletedProvision
            };
            var devices = new Dictionary<string, Device> { { device.DeviceId, device } };

            var deviceProvider = host.Provide<IDeviceProvider>();
            // Lookups read the dictionary, so an id other than dev-1 makes GetById throw
            // KeyNotFoundException.
            deviceProvider.Setup(p => p.DeviceExists(It.IsAny<string>())).Returns<string>(devices.ContainsKey);
            deviceProvider.Setup(p => p.GetById(It.IsAny<string>(), It.IsAny<GetDeviceOptions>())).Returns<string, GetDeviceOptions>((id, o) => devices[id]);
            deviceProvider.Setup(p => p.BeginTransaction()).Returns(new Mock<ITransaction>().Object);
            // Writes the new mode back into the dictionary entry, which is how the final assertion
            // sees Deleted.
            deviceProvider.Setup(p => p.UpdateMode(It.IsAny<string>(), It.IsAny<DeviceMode>()))
                          .Returns<string, DeviceMode>((id, mode) => devices[id].Mode = mode);
            var logicalTree = host.Provide<ILogicalTreeProvider>();
            host.Provide<IRemProvider>().Setup(p => p.GetAttachedDevices("dev-1")).Returns(new RemDevice[0]);
            // Self-service settings telling the removal to delete the device on unenroll and not
            // to revoke its certificates.
            host.Provide<ISettingProvider>().Setup(p => p.GetById(GlobalSetting.SelfServiceSettings))
                .Returns("{\"DeleteDeviceOnUnenroll\":true,\"RevokeCertificatesOnUnenroll\":false}");
            var unbound = host.Provide<IDeviceServiceExtension>();
            var synchronized = new ManualResetEventSlim();
            var enterprise = host.Provide<IEnterpriseManagementService>();
            // Matches the same Device instance that GetById hands out; the event lets the test
            // wait for the call in case it arrives after DeleteDevice returns.
            enterprise.Setup(s => s.SynchronizeDevice(device)).Callback(synchronized.Set);
            // Bare mocks for the remaining dependencies of DeviceManager and DeviceRemoveService;
            // their members answer defaults and are not checked.
            foreach (var provide in new System.Action[]
                     {
                         () => host.Provide<IDeviceConfigurationProvider>(), () => host.Provide<IDeviceConfigurationStatusProvider>(),
                         () => host.Provide<IDeviceNoteProvider>(), () => host.Provide<IExchangeDeviceProvider>(),
                         () => host.Provide<IIdentityCertificateRequestProvider>(), () => host.Provide<IDeviceCertificateProvider>(),
                         () => host.Provide<IExchangeBlockedDeviceProvider>(), () => host.Provide<MobiControl.Entities.Providers.Legacy.iOS.ICommandProvider>(),
                         () => host.Provide<ICertificateManager>(), () => host.Provide<IDeviceListProvider>(), () => host.Provide<IDeviceGroupProvider>(),
                         () => host.Provide<ISequenceProvider>(), () => host.Provide<IRuleProvider>(), () => host.Provide<IDeviceReferenceResolver>()
                     })
            {
                provide();
            }

            host.Container.RegisterType<IDeviceManager, DeviceManager>();
            host.Container.RegisterType<IDeviceRemoveService, DeviceRemoveService>();

            var deviceManager = host.Resolve<IDeviceManager>();
            Assert.True(deviceManager.DeviceExists("dev-1"));
            // The device goes through DeviceManager first, as a caller would fetch it, before
            // being passed to the remove service.
            host.Resolve<IDeviceRemoveService>().DeleteDevice(deviceManager.GetDeviceEntityById("dev-1", GetDeviceOptions.None));

            Assert.Equal(DeviceMode.Deleted, devices["dev-1"].Mode);
            deviceProvider.Verify(p => p.ResetAfwStatuses("dev-1"));
            logicalTree.Verify(p => p.DeleteByDevice("dev-1"));
            unbound.Verify(s => s.UnbindDevice(device));
            // Waits up to ten seconds for the synchronization callback; Wait returns false if the
            // callback never comes.
            Assert.True(synchronized.Wait(10000), "the Android-work state of the device was not synchronized");
        }

        [Fact]
        public void RemovedIMacHasItsCommandsClearedAndUnenrollQueued()
        {
            var host = new Host();
            var device = new Device { DeviceId = "mac-1", Platform = DevicePlatform.iMac, Mode = DeviceMode.Active };
            // Only the transaction is set up, because the device is passed in directly and no
            // lookup takes place.
            host.Provide<IDeviceProvider>().Setup(p => p.BeginTransaction()).Returns(new Mock<ITransaction>().Object);
            var commands = host.Provide<MobiControl.Entities.Providers.Legacy.iOS.ICommandProvider>();
            foreach (var provide in new System.Action[]
                     {
                         () => host.Provide<IDeviceConfigurationProvider>(), () => host.Provide<IDeviceConfigurationStatusProvider>(),
                         () => host.Provide<IDeviceNoteProvider>(), () => host.Provide<IExchangeDeviceProvider>(),
                         () => host.Provide<IIdentityCertificateRequestProvider>(), () => host.Provide<IDeviceCertificateProvider>(),
                         () => host.Provide<IExchangeBlockedDeviceProvider>(), () => host.Provide<ISettingProvider>(),
                         () => host.Provide<ILogicalTreeProvider>(), () => host.Provide<ICertificateManager>(), () => host.Provide<IRemProvider>(),
                         () => host.Provide<IDeviceServiceExtension>(), () => host.Provide<IEnterpriseManagementService>()
                     })
            {
                provide();
            }

            host.Container.RegisterType<IDeviceRemoveService, DeviceRemoveService>();
            host.Resolve<IDeviceRemoveService>().DeleteDevice(device);

            commands.Verify(p => p.DeleteByDevice("mac-1"));
            // Exactly one Unenroll command must be queued; these verifications do not check its
            // order against DeleteByDevice.
            commands.Verify(p => p.Insert(It.IsAny<Guid>(), "mac-1", "Unenroll"), Times.Once());
        }

        [Theory]
        [InlineData(DevicePlatform.iPad, true)]
        [InlineData(DevicePlatform.Windows, false)]
        public void ActivationLockBypassGoesOnForAnIPadAndIsRefusedForAWindowsDevice(DevicePlatform platform, bool goesOn)
        {
            var client = new Mock<IDeviceActivationClient>();
            // Built directly from mocks, since nothing here needs the container.
            var service = new AppleDeviceActivationService(new Mock<ILogProvider>().Object, client.Object,
                                                           new Mock<MobiControl.Entities.Providers.Legacy.iOS.IDeviceProvider>().Object);
            // Only Platform differs between the two cases; the serial number is what the iPad case
            // expects to reach the client request.
            var device = new Device { DeviceId = "dev-2", Platform = platform, HardwareSerialNumber = "DMPX12345678", ProductName = "iPad7,5", ActivationLockBypassCode = "code" };

            if (goesOn)
            {
                Assert.True(service.RequestActivationLockBypass(device, "Example Org"));
                client.Verify(c => c.RequestActivationLockBypass(It.Is<ActivationLockBypassRequest>(r => r.DeviceSerialNumber == "DMPX12345678")));
            }
            else
            {
                // For Windows the call throws ArgumentException before anything is sent to the
                // activation client.
                Assert.Throws<ArgumentException>(() => service.RequestActivationLockBypass(device, "Example Org"));
                client.Verify(c => c.RequestActivationLockBypass(It.IsAny<ActivationLockBypassRequest>()), Times.Never());
            }
        }
    }
}
