/*
 * Checks licensing paths end to end through LicensingHost: a trial by time of day around its end,
 * an installation waiting for activation through its grace window, and a call the activation
 * service refuses. It also checks an iOS enrolment blocked for lack of device licences and a
 * deployment server past the licensed count. Each test builds the host with its day before calling
 * LicensingHost.Service, and mocks only the providers the path reads.
 */
using System;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.Licensing.Com;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Xunit;
using IDeviceProviderIos = Dratavo.MobiControl.Entities.Providers.Legacy.iOS.IDeviceProvider;

namespace Dratavo.Tests.P005Lic
{
    [Collection("ServiceLocator")]
    public class LicensingTests
    {
        /// <summary>
        /// Trial end at 09:00; the trial rows move whole days from its date and then set the hour,
        /// to show the end is counted by day rather than by time.
        /// </summary>
        private static readonly DateTime TrialEnd = new DateTime(2026, 4, 9, 9, 0, 0);

        /// <summary>
        /// Thirty days before at 09:00 is Trial; 23:00 on the end day, fourteen hours past the
        /// 09:00 end, is still Trial; midnight starting the next day is Expired.
        /// </summary>
        [Theory]
        [InlineData(-30, 9, LicenseStateId.Trial, true)]
        [InlineData(0, 23, LicenseStateId.Trial, true)]
        [InlineData(1, 0, LicenseStateId.Expired, false)]
        public void AFreshTrialIsAllowedUntilItsEndAndRefusedAfter(int daysAfterTrialEnd, int hour, LicenseStateId expected, bool allowed)
        {
            new LicensingHost(TrialEnd.Date.AddDays(daysAfterTrialEnd).AddHours(hour));
            var service = LicensingHost.Service(LicensingHost.Installation(LicensingHost.License(TrialEnd, trial: true), DateTime.MinValue));

            var state = service.GetLicenseState();

            Assert.Equal(expected, state.StateId);
            Assert.Equal(allowed, state.StateId.IsAllowedToUseApplication());
        }

        /// <summary>
        /// The grace end is 30 days after TrialEnd; the day before it and its own day allow use,
        /// and the day after is Expired.
        /// </summary>
        [Theory]
        [InlineData(-1, LicenseStateId.Grace, true)]
        [InlineData(0, LicenseStateId.Grace, true)]
        [InlineData(1, LicenseStateId.Expired, false)]
        public void AnInstallationAwaitingActivationIsAllowedThroughItsGraceWindowOnly(int daysAfterGraceEnd, LicenseStateId expected, bool allowed)
        {
            var graceEnd = TrialEnd.AddDays(30);
            new LicensingHost(graceEnd.AddDays(daysAfterGraceEnd));
            // A null licence leaves the installation with only its grace window.
            var state = LicensingHost.Service(LicensingHost.Installation(null, graceEnd)).GetLicenseState();

            Assert.Equal(expected, state.StateId);
            Assert.Equal(allowed, state.StateId.IsAllowedToUseApplication());
        }

        [Fact]
        public void ActivationGoesToTheActivationServiceWhichRefusesAndTheStateStays()
        {
            // Grace runs ten days past the host's Today, so the service starts in Grace and the
            // refused activation leaves it there.
            var host = new LicensingHost(LicensingHost.Today);
            var data = LicensingHost.Installation(null, LicensingHost.Today.AddDays(10));
            var service = LicensingHost.Service(data);

            // UpdateActivation reaches the activation client once, and the refusal comes back as
            // ActivationFailed with a user message containing refuses. The state and the stored
            // licence are unchanged, and alert 5051 is raised once.
            var result = service.UpdateActivation();

            host.ActivationClient.Verify(c => c.Channel, Times.Once());
            Assert.False(result.IsSucceed());
            Assert.Equal(FailureReason.ActivationFailed, result.Error.Reason);
            Assert.Contains("refuses", result.Error.UserMessage);
            Assert.Equal(LicenseStateId.Grace, result.PreviousStateId);
            Assert.Equal(LicenseStateId.Grace, result.CurrentState.StateId);
            Assert.False(result.LicenseUpdated);
            Assert.Null(data.License);
            host.Alerts.Verify(a => a.Insert(5051, null, 0, null, null), Times.Once());
        }

        [Fact]
        public void AnEnrolmentIsRefusedWhenNoDeviceLicenceIsFree()
        {
            var host = new LicensingHost(LicensingHost.Today);
            // Two iOS licences and two Apple devices already counted, so none is free.
            var license = LicensingHost.License(LicensingHost.Today.AddYears(1));
            license.IosDeviceLicenses = 2;
            host.Provide<IDevicesStatisticProvider>().Setup(p => p.GetPlatformsStatistic(Guid.Empty)).Returns(new PlatformsDevicesUsageStatistic { AppleDevices = 2 });
            var transaction = new Mock<ITransaction>();
            var devices = new Mock<IDeviceProvider>();
            devices.Setup(d => d.BeginTransaction()).Returns(transaction.Object);
            // The insert is set up to succeed, so the throw is not explained by the insert; the
            // transaction mock shows Commit is never reached.
            devices.Setup(d => d.Insert(Guid.Empty, "dev-1", DevicePlatform.iOS, "iPhone", DeviceMode.Enrolled, true, 4)).Returns(true);
            // Only the device provider, the licensing service, host info and the iOS device
            // provider are given; the other dependencies are null for this path.
            var apple = new AppleDeviceService(devices.Object, null, null, null, LicensingHost.Service(LicensingHost.Installation(license, DateTime.MinValue)),
                Mock.Of<IHostInfo>(), Mock.Of<IDeviceProviderIos>(), null, null, null, null);
            var request = new AddOrUpdateDeviceRequest(Guid.Empty, "\\\\root", false, "dev-1", DevicePlatform.iOS, "iPhone", DeviceMode.Enrolled, true, 4,
                new DeviceUser { UserName = "ann" }, null, 0);

            var error = Assert.Throws<InvalidOperationException>(() => apple.AddOrUpdateDevice(request));

            Assert.Contains("Insufficient device licenses", error.Message);
            transaction.Verify(t => t.Commit(), Times.Never());
        }

        [Fact]
        public void TheDeploymentServerLicenceServiceRefusesAServerPastTheCount()
        {
            var host = new LicensingHost(LicensingHost.Today);
            // Two server licences against three started servers; server 3 is refused.
            var license = LicensingHost.License(LicensingHost.Today.AddYears(1));
            license.ServerLicenses = 2;
            host.Provide<IServerProvider>().Setup(p => p.GetAll()).Returns(new[]
            {
                new Server { ServerId = 1, Status = ServerStatus.Started },
                new Server { ServerId = 2, Status = ServerStatus.Started },
                new Server { ServerId = 3, Status = ServerStatus.Started }
            });
            var data = LicensingHost.Installation(license, DateTime.MinValue);
            var com = new DeploymentServerLicenseService(LicensingHost.Service(data), new ActivationServiceProxy(() => data));

            Assert.False(com.IsDeploymentServerLicensed(3));
        }
    }
}
