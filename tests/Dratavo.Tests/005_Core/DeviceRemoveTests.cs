using System.Collections.Generic;
using System.Threading;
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
            deviceProvider.Setup(p => p.DeviceExists(It.IsAny<string>())).Returns<string>(devices.ContainsKey);
            deviceProvider.Setup(p => p.GetById(It.IsAny<string>(), It.IsAny<GetDeviceOptions>())).Returns<string, GetDeviceOptions>((id, o) => devices[id]);
            deviceProvider.Setup(p => p.BeginTransaction()).Returns(new Mock<ITransaction>().Object);
            deviceProvider.Setup(p => p.UpdateMode(It.IsAny<string>(), It.IsAny<DeviceMode>()))
                          .Returns<string, DeviceMode>((id, mode) => devices[id].Mode = mode);
            var logicalTree = host.Provide<ILogicalTreeProvider>();
            host.Provide<IRemProvider>().Setup(p => p.GetAttachedDevices("dev-1")).Returns(new RemDevice[0]);
            host.Provide<ISettingProvider>().Setup(p => p.GetById(GlobalSetting.SelfServiceSettings))
                .Returns("{\"DeleteDeviceOnUnenroll\":true,\"RevokeCertificatesOnUnenroll\":false}");
            var unbound = host.Provide<IDeviceServiceExtension>();
            var synchronized = new ManualResetEventSlim();
            var enterprise = host.Provide<IEnterpriseManagementService>();
            enterprise.Setup(s => s.SynchronizeDevice(device)).Callback(synchronized.Set);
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
            host.Resolve<IDeviceRemoveService>().DeleteDevice(deviceManager.GetDeviceEntityById("dev-1", GetDeviceOptions.None));

            Assert.Equal(DeviceMode.Deleted, devices["dev-1"].Mode);
            deviceProvider.Verify(p => p.ResetAfwStatuses("dev-1"));
            logicalTree.Verify(p => p.DeleteByDevice("dev-1"));
            unbound.Verify(s => s.UnbindDevice(device));
            Assert.True(synchronized.Wait(10000), "the Android-work state of the device was not synchronized");
        }
    }
}
