/*
 * Sets up the context a licensing test runs in. A new Unity container becomes the global service
 * locator. The product environment returns the given today, the product code, the installation id
 * and major version 1, and the setting mocks return a matching installation id and version. The
 * static helpers build licence services and activation data without the container. Their product,
 * version and installation id match what the environment returns. Each new host replaces the
 * process-wide locator provider.
 */
using System;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.Framework;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.Utilities.Networking.ServiceModel;
using Moq;
using Unity;

namespace Dratavo.Tests.P005Lic
{
    /// <summary>
    /// What the management host hands the licensing: a container with the providers (Moq), the product environment
    /// with a chosen "today", and the activation service client, whose channel is the refusing stand-in.
    /// </summary>
    internal sealed class LicensingHost
    {
        public static readonly DateTime Today = new DateTime(2026, 3, 10, 12, 0, 0);
        /// <summary>
        /// The installation id comes back from the environment, from the tenant setting in braced
        /// form, and from every LicenseData built below, so all three agree.
        /// </summary>
        public static readonly Guid InstallationId = new Guid("6a0c1d0e-4f1b-4c38-9d55-1e2f3a4b5c6d");

        public LicensingHost(DateTime today)
        {
            Container = new UnityContainer();
            var locator = new UnityServiceLocator(Container);
            // The lambda always returns the same locator, so every lookup through
            // ServiceLocator.Current reaches this container until something sets another provider.
            ServiceLocator.SetLocatorProvider(() => locator);
            Container.RegisterInstance<IProgramTrace>(new ProgramTrace());
            Environment = Provide<IProductEnvironment>();
            Environment.Setup(e => e.Today).Returns(today);
            Environment.Setup(e => e.ProductCode).Returns(ProductCode.MobiControl);
            Environment.Setup(e => e.InstallationId).Returns(InstallationId);
            Environment.Setup(e => e.MajorVersion).Returns(1);
            Alerts = Provide<ICachedAlertEventProvider>();
            Settings = Provide<ISettingProvider>();
            Settings.Setup(s => s.GetById(Guid.Empty, TenantSetting.InstallationID)).Returns(InstallationId.ToString("B"));
            Settings.Setup(s => s.GetById(GlobalSetting.McProductVersion)).Returns("1.0");
            Settings.Setup(s => s.GetById(GlobalSetting.McServicePackVersion)).Returns("0");
            // The RefusingActivationService is created once, so every read of Channel returns that
            // same instance.
            ActivationClient = Provide<IDisposableServiceClient<IActivationService>>();
            ActivationClient.Setup(c => c.Channel).Returns(new RefusingActivationService());
        }

        public UnityContainer Container { get; private set; }

        public Mock<IProductEnvironment> Environment { get; private set; }

        public Mock<ICachedAlertEventProvider> Alerts { get; private set; }

        public Mock<ISettingProvider> Settings { get; private set; }

        public Mock<IDisposableServiceClient<IActivationService>> ActivationClient { get; private set; }

        /// <summary>
        /// Registers the mock's object as the instance for T, so anything that resolves T through
        /// the container or the locator gets the object this mock configures. A later call for the
        /// same T replaces the earlier registration.
        /// </summary>
        public Mock<T> Provide<T>() where T : class
        {
            var mock = new Mock<T>();
            Container.RegisterInstance(mock.Object);
            return mock;
        }

        /// <summary>The licence service the factory builds, over the given activation data (no cache).</summary>
        public static LicenseService Service(ActivationData data)
        {
            // The factory closure returns the one data object passed in.
            return new LicenseService(() => data, new NoCache<ActivationData>());
        }

        /// <summary>An installation with a registration code; license null means none activated yet.</summary>
        public static ActivationData Installation(LicenseData license, DateTime gracePeriodExpiryDate)
        {
            // Mock.Of builds a registration code whose text and product id match the licence data
            // below.
            var code = Mock.Of<IRegistrationCode>(c => c.TextRepresentation == "REGISTRATION-CODE" && c.ProductId == ProductCode.MobiControl);
            return new ActivationData
            {
                License = license,
                Environment = new ActivationEnvironment { RegistrationCode = code, GracePeriodExpiryDate = gracePeriodExpiryDate }
            };
        }

        /// <summary>
        /// Builds a licence for this product at major version 1 and the host's installation id.
        /// Only the service end date and the trial and subscription flags vary.
        /// </summary>
        public static LicenseData License(DateTime serviceExpDate, bool trial = false, bool subscription = false)
        {
            return new LicenseData
            {
                RegistrationCode = "REGISTRATION-CODE",
                ProductId = (int)ProductCode.MobiControl,
                InstallationId = InstallationId,
                MaxProductVersion = 1,
                IsTrial = trial,
                IsSubscription = subscription,
                ServiceExpDate = serviceExpDate
            };
        }
    }
}
