namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    using Model = Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
    using Dratavo.MobiControl.Entities.Providers;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class VppAccountChange : Change<Model.VppAccount> {
        public VppAccountChange(Model.VppAccount vppAccountOldValue, Model.VppAccount vppAccountNewValue, Change<string> nameChange, VppTokenChange vppTokenChange, Change<string> countryCodeChange, Change<Model.VppAccountStatus> statusChange) : base(vppAccountOldValue, vppAccountNewValue, ChangeType.Updated) {
            NameChange = nameChange;
            VppTokenChange = vppTokenChange;
            CountryCodeChange = countryCodeChange;
            StatusChange = statusChange;
        }

        private VppAccountChange(Model.VppAccount vppAccountOldValue, Model.VppAccount vppAccountNewValue, ChangeType changeType)
            : base(vppAccountOldValue, vppAccountNewValue, changeType) {
            NameChange = Change<string>.Empty;
            VppTokenChange = Change<Model.VppToken>.Empty as VppTokenChange;
            CountryCodeChange = Change<string>.Empty;
            StatusChange = Change<Model.VppAccountStatus>.Empty;
        }

        public static VppAccountChange CreateAsAdded(Model.VppAccount vppAccount) {
            return new VppAccountChange(null, vppAccount, ChangeType.Added);
        }

        public static VppAccountChange CreateAsRemoved(Model.VppAccount vppAccount) {
            return new VppAccountChange(vppAccount, null, ChangeType.Removed);
        }

        public Change<string> NameChange { get; private set; }
        public VppTokenChange VppTokenChange { get; private set; }
        public Change<string> CountryCodeChange { get; private set; }
        public Change<Model.VppAccountStatus> StatusChange { get; private set; }
    }
}
