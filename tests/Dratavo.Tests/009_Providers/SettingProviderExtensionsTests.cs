/*
 * Tests the setting provider extension methods against a Moq provider backed by a dictionary, so
 * values written through Save can be inspected directly and read back. Keys join the tenant Guid
 * and the numeric setting id with a slash. Overloads that take no tenant read and write under
 * Guid.Empty, as the keys the tests look up show.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Xunit;

namespace Dratavo.Tests.P009
{
    public class SettingProviderExtensionsTests
    {
        private static readonly Guid TenantId = new Guid("6f1c2a3e-0000-4000-8000-000000000009");

        /// <summary>
        /// GetById and Save share one dictionary, so a Save followed by GetById returns the saved
        /// string; an absent key yields null, which the extensions treat as an unset setting.
        /// </summary>
        private static ISettingProvider Provider(Dictionary<string, string> store)
        {
            var provider = new Mock<ISettingProvider>();
            provider.Setup(p => p.GetById(It.IsAny<Guid>(), It.IsAny<TenantSetting>()))
                .Returns((Guid tenant, TenantSetting id) =>
                {
                    string value;
                    return store.TryGetValue(tenant + "/" + (int)id, out value) ? value : null;
                });
            provider.Setup(p => p.Save(It.IsAny<Guid>(), It.IsAny<TenantSetting>(), It.IsAny<string>()))
                .Callback((Guid tenant, TenantSetting id, string value) => store[tenant + "/" + (int)id] = value);
            return provider.Object;
        }

        [Fact]
        public void DefaultAddDevicesRuleIdIsReadFromTheStoredJson()
        {
            var store = new Dictionary<string, string>
            {
                { TenantId + "/23", "[{\"Family\":3,\"RuleId\":7},{\"Family\":2,\"RuleId\":9},{\"Family\":3,\"RuleId\":8}]" }
            };
            var provider = Provider(store);

            Assert.Equal(7, provider.GetDefaultAddDevicesRuleId(DeviceFamily.iOS, TenantId));
            Assert.Equal(9, provider.GetDefaultAddDevicesRuleId(DeviceFamily.WindowsCE, TenantId));
            // A family with no entry, or a tenant with no stored list, gives null rather than an
            // error.
            Assert.Null(provider.GetDefaultAddDevicesRuleId(DeviceFamily.Printer, TenantId));
            Assert.Null(provider.GetDefaultAddDevicesRuleId(DeviceFamily.Android, TenantId));
            Assert.Null(provider.GetDefaultAddDevicesRuleId(DeviceFamily.iOS, Guid.Empty));
        }

        [Fact]
        public void EncryptedDateIsSavedAndReadBack()
        {
            var store = new Dictionary<string, string>();
            var provider = Provider(store);
            var date = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);

            provider.SaveEncryptedPosixDate(TenantSetting.GracePeriodExpiryDate, date);

            var stored = store[Guid.Empty + "/4"];
            // The encrypted form must differ from the plain seconds string that SavePosixTime
            // writes for the same date, yet it still reads back as the exact DateTime.
            Assert.NotEqual("1772600767", stored);
            Assert.Equal(date, provider.GetFromEncryptedPosixDate(TenantSetting.GracePeriodExpiryDate));
            // ActivationDate has not been saved at this point, so reading it gives null.
            Assert.Null(provider.GetFromEncryptedPosixDate(TenantSetting.ActivationDate));

            provider.SavePosixTime(TenantSetting.ActivationDate, date);
            Assert.Equal("1772600767", store[Guid.Empty + "/14"]);
            Assert.Equal(date, provider.GetFromPosixTime(TenantSetting.ActivationDate));
        }

        [Fact]
        public void MissingSettingGivesTheDefault()
        {
            var store = new Dictionary<string, string> { { Guid.Empty + "/9", "" } };
            var provider = Provider(store);

            Assert.Equal("fallback", provider.GetById(TenantSetting.Pfn, "fallback"));
            // A stored empty string counts as present and is returned instead of the fallback;
            // only the absent Pfn setting falls back.
            Assert.Equal("", provider.GetById(TenantSetting.SiteName, "fallback"));
            Assert.Null(provider.GetFromPosixTime(TenantSetting.UpdateCheck));
            Assert.Equal(AccessControlStates.None, provider.GetSecurityFlags(TenantId));
            // Called on a null provider, the extension still returns None instead of throwing.
            Assert.Equal(AccessControlStates.None, ((ISettingProvider)null).GetSecurityFlags(TenantId));
        }
    }
}
