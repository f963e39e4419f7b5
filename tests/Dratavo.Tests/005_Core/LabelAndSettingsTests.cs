/*
 * Tests three core managers against Moq setups made through a host. A label manager imports CSV
 * rows and reads labels back by device. A proxy manager moves separate proxy settings into one
 * stored record and applies it as the process-wide web proxy. A feature toggle manager is reached
 * through a static router and the common service locator. The first two tests keep in-memory
 * dictionaries that the setups write and read, so each assertion sees what the manager stored
 * through its providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using CommonServiceLocator;
using Dratavo.MobiControl.Core;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.Configuration;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Label;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005
{
    /// <summary>
    /// Putting the class in a named collection makes xUnit run it one at a time with the other
    /// classes in that collection, because these tests change global locator state.
    /// </summary>
    [Collection("ServiceLocator")]
    public class LabelAndSettingsTests
    {
        [Fact]
        public void LabelsImportedFromCsvAreReadUnderTheDeviceLogicalIdAndTheMalformedRowIsReported()
        {
            var host = new Host();
            var labels = new Dictionary<string, List<Label>>();
            // The host's label provider imports "logical id,label type,value" rows and reports the rows it cannot read.
            var labelProvider = host.Provide<ILabelProvider>();
            // The import setup splits on CRLF or LF and drops empty lines. Any row without exactly
            // three comma-separated fields is reported by its 1-based position. In the input
            // below, row 2 has only two fields, so the report is that single line and rows 1 and 3
            // are stored under their first field.
            labelProvider.Setup(p => p.ImportCsvFile(It.IsAny<string>(), It.IsAny<string>())).Returns<string, string>((text, name) =>
            {
                var errors = new List<string>();
                var rows = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < rows.Length; i++)
                {
                    var fields = rows[i].Split(',');
                    if (fields.Length != 3)
                    {
                        errors.Add(string.Format("{0}: row {1} is malformed", name, i + 1));
                        continue;
                    }

                    if (!labels.ContainsKey(fields[0]))
                    {
                        labels[fields[0]] = new List<Label>();
                    }

                    labels[fields[0]].Add(new Label { TypeName = fields[1], Value = fields[2], OriginLogicalId = fields[0] });
                }

                // Errors are joined with the platform newline, so a single bad row gives the
                // message with no separator, which is what the first assertion compares exactly.
                return string.Join(Environment.NewLine, errors);
            });
            labelProvider.Setup(p => p.GetLabelsByLogicalId(It.IsAny<string>()))
                         .Returns<string>(id => labels.ContainsKey(id) ? labels[id] : new List<Label>());
            var tree = host.Provide<ILogicalTreeProvider>();
            // The tree setups map the short device id to the full logical path used as the first
            // CSV field. The test reads back with the short id, and labels are stored only under
            // the full path, so the assertion holds only if the manager turns the id into that
            // path before it asks the provider.
            tree.Setup(p => p.GetDeviceIdByLogicalId("dev-7")).Returns("dev-7");
            tree.Setup(p => p.GetLogicalIdByDevice("dev-7")).Returns("\\\\root\\store\\dev-7");
            host.Container.RegisterType<ILabelManager, LabelManager>();
            var manager = host.Resolve<ILabelManager>();

            var report = manager.ImportCsvFile("\\\\root\\store\\dev-7,Aisle,12\n\\\\root\\store\\dev-7,Owner\n\\\\root\\store\\dev-7,Floor,2", "labels.csv");

            Assert.Equal("labels.csv: row 2 is malformed", report);
            // Order follows the CSV rows, because the provider appends each row to one list per
            // logical id.
            Assert.Equal(new[] { "Aisle=12", "Floor=2" }, manager.GetLabelsByLogicalId("dev-7").Select(l => l.TypeName + "=" + l.Value));
        }

        [Fact]
        public void LegacyProxySettingsAreMovedIntoTheStoredJsonAndReadBack()
        {
            var host = new Host();
            var settings = new Dictionary<GlobalSetting, string>
            {
                { GlobalSetting.ProxyServerName, "proxy.localhost:8080" },
                { GlobalSetting.ProxyUserName, "svc" },
                { GlobalSetting.ProxyPassword, "secret" }
            };
            var settingProvider = host.Provide<ISettingProvider>();
            // Missing settings come back as null, and Save writes into the same dictionary, so
            // later reads and the assertions see what the manager saved.
            settingProvider.Setup(p => p.GetById(It.IsAny<GlobalSetting>())).Returns<GlobalSetting>(id => settings.ContainsKey(id) ? settings[id] : null);
            settingProvider.Setup(p => p.Save(It.IsAny<GlobalSetting>(), It.IsAny<string>())).Callback<GlobalSetting, string>((id, value) => settings[id] = value);
            host.Container.RegisterType<IProxyManager, ProxyManager>();
            var manager = host.Resolve<IProxyManager>();
            // DefaultWebProxy is process-wide state. It is captured here and restored in finally
            // so the proxy that InitDefaultProxy sets does not carry into other tests.
            var defaultProxy = WebRequest.DefaultWebProxy;
            try
            {
                manager.InitDefaultProxy();

                // After the move, the legacy entries are blank and the password text does not
                // appear in the new ProxySettings entry. GetProxySettings still returns it, so the
                // stored form differs from what the manager reads back.
                Assert.Equal(string.Empty, settings[GlobalSetting.ProxyServerName]);
                Assert.Equal(string.Empty, settings[GlobalSetting.ProxyPassword]);
                Assert.DoesNotContain("secret", settings[GlobalSetting.ProxySettings]);
                var stored = manager.GetProxySettings();
                // The legacy server value holds host and port together. The stored settings hold
                // them apart, with the auth flag set.
                Assert.Equal("proxy.localhost", stored.ProxyAddress);
                Assert.Equal(8080, stored.ProxyPort);
                Assert.True(stored.ProxyAuthRequired);
                Assert.Equal("secret", stored.Password);
                // GetProxy returns the proxy URI for an outside address, which shows that
                // InitDefaultProxy also installed the moved settings as the default web proxy.
                Assert.Equal(new Uri("http://proxy.localhost:8080/"), WebRequest.DefaultWebProxy.GetProxy(new Uri("http://devices.localhost/")));
            }
            finally
            {
                WebRequest.DefaultWebProxy = defaultProxy;
            }
        }

        [Fact]
        public void FeatureTogglesComeFromTheProviderAndToggleRouterAnswersThroughTheServiceLocator()
        {
            // ResetStaticContainer gives the container that ServiceLocator.Current resolves from;
            // the Assert.Same check below depends on this.
            var container = Host.ResetStaticContainer();
            var toggles = container.RegisterMock<IFeatureToggleProvider>();
            // The provider lists one toggle twice. The count of two shows duplicates are merged,
            // and the false answer for the lower-case name shows names are compared
            // case-sensitively.
            toggles.Setup(p => p.GetAll()).Returns(new[] { "NewConsole", "NewConsole", "Afw" });
            container.RegisterMock<ISettingProvider>().Setup(p => p.GetById(GlobalSetting.FeatureTogglesCachingTimeInSeconds)).Returns("300");
            container.RegisterMock<IDeviceFeatureToggleStatusProvider>().Setup(p => p.GetByDeviceId(5)).Returns(new[] { "Afw" });
            // The container-controlled lifetime keeps one manager per container, so the router and
            // the locator lookup can be the same object.
            container.RegisterType<IFeatureToggleManager, FeatureToggleManager>(new Unity.Lifetime.ContainerControlledLifetimeManager());

            var router = ToggleRouter.Current;
            // With the caching setting at 300 seconds, the lookups after this refresh make no
            // further GetAll call; the Times.Once verification checks that.
            router.RefreshFeatureToggles();

            Assert.Same(router, ServiceLocator.Current.GetInstance<IFeatureToggleManager>());
            Assert.True(router.IsFeatureToggleOn("NewConsole"));
            Assert.False(router.IsFeatureToggleOn("newconsole"));
            Assert.True(router.NeedToUpdateDevice(5));
            Assert.Equal(2, router.GetAllFeatureToggles().Length);
            toggles.Verify(p => p.GetAll(), Times.Once());
        }
    }

    internal static class ContainerMocks
    {
        /// <summary>
        /// Registers the mock's object as the instance for T and returns the mock for setups.
        /// Setups added after registration still apply because the container holds that same
        /// object.
        /// </summary>
        public static Mock<T> RegisterMock<T>(this IUnityContainer container) where T : class
        {
            var mock = new Mock<T>();
            container.RegisterInstance(mock.Object);
            return mock;
        }
    }
}
