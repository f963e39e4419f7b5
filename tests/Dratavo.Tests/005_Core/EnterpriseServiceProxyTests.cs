/*
 * Checks the AutoMapper maps between the relay's Android work contract types and the local model.
 * Product restrictions keep their concrete subtype when mapped through the base type, and account
 * states map in both directions.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using AutoMapper;
using Dratavo.MobiControl.Core.SystemConfiguration.AndroidWork;
using Xunit;
using Contract = Dratavo.MobiControl.DratavoServicesContracts.AndroidWork;
using Model = Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.Tests.P005
{
    public class EnterpriseServiceProxyTests
    {
        [Fact]
        public void RelayRestrictionsAndAccountStatesMapOntoTheAndroidWorkModel()
        {
            // Runs EnterpriseServiceProxy's static constructor without creating an instance; the
            // static Mapper calls below rely on the maps it registers.
            RuntimeHelpers.RunClassConstructor(typeof(EnterpriseServiceProxy).TypeHandle);

            // Each element is mapped through the base type, so the type assertions below show that
            // the map picks the matching derived model type per element.
            var restrictions = new Contract.ProductRestrictions.ProductRestriction[]
            {
                new Contract.ProductRestrictions.BooleanProductRestriction { Key = "wifi", Title = "Wi-Fi only", DefaultValue = true },
                new Contract.ProductRestrictions.ChoiceProductRestriction { Key = "mode", Title = "Mode", DefaultValue = "b", Entries = new[] { "A", "B" }, EntryValues = new[] { "a", "b" } }
            }.Select(Mapper.Map<Contract.ProductRestrictions.ProductRestriction, Model.ProductRestrictions.ProductRestriction>).ToArray();

            var wifi = Assert.IsType<Model.ProductRestrictions.BooleanProductRestriction>(restrictions[0]);
            Assert.Equal("wifi", wifi.Key);
            Assert.True(wifi.DefaultValue);
            var mode = Assert.IsType<Model.ProductRestrictions.ChoiceProductRestriction>(restrictions[1]);
            Assert.Equal(new[] { "a", "b" }, mode.EntryValues);
            Assert.Equal(Contract.DeviceAccountState.Disabled, Mapper.Map<Model.AccountState, Contract.DeviceAccountState>(Model.AccountState.Disabled));
            Assert.Equal(Model.AccountState.Enabled, Mapper.Map<Contract.DeviceAccountState, Model.AccountState>(Contract.DeviceAccountState.Enabled));
        }
    }
}
