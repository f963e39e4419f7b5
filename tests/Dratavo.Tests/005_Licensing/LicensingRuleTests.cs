/*
 * Pins the licence-state rules by running a licence or a bare installation through the licensing
 * service on a chosen day, then checking the state id, whether the application may run, and the
 * reported expiry. Each test first builds a LicensingHost with the day it wants and only then asks
 * LicensingHost.Service for the installation data; StateOn wraps that order for the date tests.
 * Other tests cover the failure messages of Validate, and registration-code and licence-file
 * activation that fail without changing anything. The rest cover how
 * DeploymentServerLicenseService and IsDeviceLicenseAvailable weigh servers and devices against
 * the licensed numbers.
 */
using System;
using System.IO;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Core.Licensing.Com;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Xunit;

namespace Dratavo.Tests.P005Lic
{
    /// <summary>
    /// Shares the ServiceLocator collection with the other suites, so xUnit runs these tests one at
    /// a time rather than in parallel with them.
    /// </summary>
    [Collection("ServiceLocator")]
    public class LicensingRuleTests
    {
        /// <summary>
        /// Licence end shared by the tests; the date tests place today at whole-day offsets from
        /// it, so always at 09:00.
        /// </summary>
        private static readonly DateTime End = new DateTime(2026, 6, 15, 9, 0, 0);

        /// <summary>
        /// Builds the host for the given day before asking for the service, and the theories show
        /// the state follows that day; the host instance itself is not kept.
        /// </summary>
        private static LicenseState StateOn(DateTime today, ActivationData data)
        {
            new LicensingHost(today);
            var state = LicensingHost.Service(data).GetLicenseState();
            // every state produced is one the COM side maps
            state.StateId.GetLicenseSimplifiedState();
            return state;
        }

        /// <summary>
        /// Worked edges: a non-subscription licence 31 days before End is Production, from 29 days
        /// before through End itself is MaintenanceExpiring, and one day after is Expired. A
        /// subscription 30 days before is still Subscription and 29 days before is
        /// SubscriptionExpiring. From 1 to 30 days after End it stays usable as SubscriptionGrace,
        /// and 31 days after it is Expired.
        /// </summary>
        [Theory]
        [InlineData(false, -31, LicenseStateId.Production, true)]
        [InlineData(false, -29, LicenseStateId.MaintenanceExpiring, true)]
        [InlineData(false, 0, LicenseStateId.MaintenanceExpiring, true)]
        [InlineData(false, 1, LicenseStateId.Expired, false)]
        [InlineData(true, -30, LicenseStateId.Subscription, true)]
        [InlineData(true, -29, LicenseStateId.SubscriptionExpiring, true)]
        [InlineData(true, 1, LicenseStateId.SubscriptionGrace, true)]
        [InlineData(true, 30, LicenseStateId.SubscriptionGrace, true)]
        [InlineData(true, 31, LicenseStateId.Expired, false)]
        public void ServiceDateEdgesAndTheSubscriptionsThirtyDayGraceWindow(bool subscription, int daysAfterEnd, LicenseStateId expected, bool allowed)
        {
            // DateTime.MinValue is the installation's grace end, the argument the
            // awaiting-activation tests set; it lies long past, so the states here come from the
            // licence.
            var state = StateOn(End.AddDays(daysAfterEnd), LicensingHost.Installation(LicensingHost.License(End, subscription: subscription), DateTime.MinValue));

            Assert.Equal(expected, state.StateId);
            Assert.Equal(allowed, state.StateId.IsAllowedToUseApplication());
        }

        [Fact]
        public void TheSubscriptionGraceCountsItsDaysToTheEndOfTheWindow()
        {
            // Five days into the grace window, ExpireDate still reports the licence end, while
            // DaysToExpiry counts to the window's end: 30 - 5 = 25.
            var state = StateOn(End.AddDays(5), LicensingHost.Installation(LicensingHost.License(End, subscription: true), DateTime.MinValue));

            Assert.Equal(End, state.ExpireDate);
            Assert.Equal(25, state.DaysToExpiry);
        }

        [Theory]
        [InlineData(-10, LicenseStateId.Decommissioned, true)]
        [InlineData(1, LicenseStateId.Expired, false)]
        public void ADecommissionedLicenceRunsToItsDecommissionDate(int daysAfterDecommission, LicenseStateId expected, bool allowed)
        {
            // The licence itself runs a year past End, so the expiry one day after End comes from
            // the decommission date alone.
            var license = LicensingHost.License(End.AddYears(1));
            license.DecommissionDate = End;

            // Ten days before the decommission date the state is Decommissioned and still allowed,
            // and ExpireDate reports the decommission date rather than the licence end.
            var state = StateOn(End.AddDays(daysAfterDecommission), LicensingHost.Installation(license, DateTime.MinValue));

            Assert.Equal(expected, state.StateId);
            Assert.Equal(allowed, state.StateId.IsAllowedToUseApplication());
            if (allowed)
            {
                Assert.Equal(End, state.ExpireDate);
            }
        }

        [Fact]
        public void WithoutARegistrationCodeTheInstallationIsRefused()
        {
            // No licence, and a grace window running 30 days past the checked day, which on its
            // own would allow use; clearing the registration code is what refuses it.
            var data = LicensingHost.Installation(null, End.AddDays(30));
            data.Environment.RegistrationCode = null;

            Assert.False(StateOn(End, data).StateId.IsAllowedToUseApplication());
        }

        /// <summary>
        /// Every row puts the release date one day after the licence end, so the release-date check
        /// would fail in each row. The messages show that the other checks come first, and only the
        /// all-ones row reaches the release date. A zero maximum with major version 0 passes the
        /// product-version check and fails on the assembly version.
        /// </summary>
        [Theory]
        [InlineData(2, 1, 1, 1, null)]
        [InlineData(1, 2, 1, 1, "Incorrect installation ID.")]
        [InlineData(1, 1, 2, 1, "The current product version is higher than the maximum allowed version.")]
        [InlineData(1, 1, 0, 0, "The current assembly version is higher than the maximum allowed version.")]
        [InlineData(1, 1, 1, 1, "The license expired before the release date.")]
        public void ALicenceIsCheckedAgainstProductInstallationVersionsAndReleaseDate(int productId, int installation, int majorVersion, int maxVersion, string error)
        {
            var host = new LicensingHost(End);
            host.Environment.Setup(e => e.MajorVersion).Returns(majorVersion);
            host.Environment.Setup(e => e.ReleaseDate).Returns(End.AddDays(1));
            var license = LicensingHost.License(End);
            // 99 is the id named in the default expected message; rows with productId 1 keep the
            // licence's own id.
            license.ProductId = productId == 1 ? license.ProductId : 99;
            license.InstallationId = installation == 1 ? license.InstallationId : Guid.NewGuid();
            license.MaxProductVersion = maxVersion;

            // Validate returns a pair: the first item says whether the licence passed, the second
            // holds the message.
            var result = license.Validate();

            Assert.False(result.Item1);
            Assert.Equal(error ?? "Incorrect license product id: 99 for this product: MobiControl.", result.Item2);
        }

        [Fact]
        public void ARegistrationCodeTheReaderRefusesNeverReachesTheActivationService()
        {
            // The host is kept so the test can check afterwards that the activation client was
            // never asked for its channel.
            var host = new LicensingHost(End);
            var data = LicensingHost.Installation(null, End.AddDays(10));

            // NOT-A-CODE is refused before any network step: the result reports an incorrect code,
            // while the installation, inside a grace window ending ten days after End, may keep
            // running.
            var result = new LicenseActivationResultAdapter(LicensingHost.Service(data).ActivateRegistrationCode("NOT-A-CODE"));

            Assert.True(result.IncorrectRegistrationCode);
            Assert.True(result.AllowedToUseApplication);
            // Compare the single Channel read in LicensingTests when UpdateActivation does reach
            // the activation service.
            host.ActivationClient.Verify(c => c.Channel, Times.Never());
        }

        [Fact]
        public void ALicenceFileWhoseSignatureCannotBeCheckedIsRefusedAndTheStateStays()
        {
            new LicensingHost(End);
            var data = LicensingHost.Installation(null, End.AddDays(10));
            // The licence file is made by writing a SignedData to text and reading that text back,
            // the form ActivateLicense takes; its signature cannot be verified.
            var text = new StringWriter();
            new SignedData { Data = "<LicenseData />", Signature = "c2lnbmF0dXJl" }.Write(text);

            var result = LicensingHost.Service(data).ActivateLicense(new StringReader(text.ToString()));

            // Verification fails, the state stays the Grace the installation already had, and no
            // licence is stored on the installation data.
            Assert.Equal(FailureReason.VerificationFailed, result.Error.Reason);
            Assert.Equal(LicenseStateId.Grace, result.CurrentState.StateId);
            Assert.Null(data.License);
        }

        [Theory]
        [InlineData(2, ServerStatus.Started, true)]
        [InlineData(1, ServerStatus.Inactive, true)]
        [InlineData(1, ServerStatus.ShutDown, true)]
        public void TheServerAskingIsLeftOutAndStoppedServersDoNotCount(int serverLicenses, ServerStatus otherStatus, bool licensed)
        {
            // Server 2 asks every time. Two licences with both servers started, or one licence
            // when the other server is Inactive or ShutDown, all leave server 2 licensed;
            // LicensingTests shows three started servers against two licences refusing server 3.
            var host = new LicensingHost(End);
            var license = LicensingHost.License(End.AddYears(1));
            license.ServerLicenses = serverLicenses;
            host.Provide<IServerProvider>().Setup(p => p.GetAll()).Returns(new[]
            {
                new Server { ServerId = 1, Status = otherStatus },
                new Server { ServerId = 2, Status = ServerStatus.Started }
            });
            var data = LicensingHost.Installation(license, DateTime.MinValue);

            // The service combines the licensing service with an ActivationServiceProxy that reads
            // the same installation data.
            Assert.Equal(licensed, new DeploymentServerLicenseService(LicensingHost.Service(data), new ActivationServiceProxy(() => data)).IsDeploymentServerLicensed(2));
        }

        [Fact]
        public void AnExpiredLicenceRefusesEveryServer()
        {
            var host = new LicensingHost(End);
            // A trial that ended the day before; five server licences do not help once the licence
            // is expired.
            var license = LicensingHost.License(End.AddDays(-1), trial: true);
            license.ServerLicenses = 5;
            var servers = host.Provide<IServerProvider>();
            var data = LicensingHost.Installation(license, DateTime.MinValue);

            Assert.False(new DeploymentServerLicenseService(LicensingHost.Service(data), new ActivationServiceProxy(() => data)).IsDeploymentServerLicensed(1));
            // GetAll is never called, so the expired state refuses before any server is counted.
            servers.Verify(p => p.GetAll(), Times.Never());
        }

        [Theory]
        [InlineData(DevicePlatform.iOS, 1, true)]
        [InlineData(DevicePlatform.RemScanner, 1, false)]
        public void AFullPlatformFallsBackOnFreePremiumLicencesExceptScanners(DevicePlatform platform, int freePremium, bool available)
        {
            // Two iOS and two scanner licences, all in use, plus the row's free premium licences.
            // iOS then borrows a premium licence and is available; a scanner may not borrow, so it
            // is refused.
            var host = new LicensingHost(End);
            var license = LicensingHost.License(End.AddYears(1));
            license.IosDeviceLicenses = 2;
            license.ScannerDeviceLicenses = 2;
            license.PremiumDeviceLicenses = freePremium;
            host.Provide<IDevicesStatisticProvider>().Setup(p => p.GetPlatformsStatistic(Guid.Empty))
                .Returns(new PlatformsDevicesUsageStatistic { AppleDevices = 2, ScannerDevices = 2 });

            Assert.Equal(available, LicensingHost.Service(LicensingHost.Installation(license, DateTime.MinValue)).IsDeviceLicenseAvailable(platform, "ann"));
        }
    }
}
