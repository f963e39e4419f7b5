namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    using System;
    using Model = Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
    using Dratavo.MobiControl.Entities.Providers;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class VppTokenChange : Change<Model.VppToken> {
        public VppTokenChange(Model.VppToken vppTokenOldValue, Model.VppToken vppTokenNewValue, Change<string> rawDataChange, Change<string> tokenChange, Change<DateTime> expiryChange, Change<string> organizationNameChange, Change<DateTime?> lastSyncDateChange, Change<string> licenseSyncTokenChange, Change<string> userSyncTokenChange) : base(vppTokenOldValue, vppTokenNewValue, ChangeType.Updated) {
            RawDataChange = rawDataChange;
            TokenChange = tokenChange;
            ExpiryChange = expiryChange;
            OrganizationNameChange = organizationNameChange;
            LastSyncDateChange = lastSyncDateChange;
            LicenseSyncTokenChange = licenseSyncTokenChange;
            UserSyncTokenChange = userSyncTokenChange;
        }

        private VppTokenChange(Model.VppToken vppTokenOldValue, Model.VppToken vppTokenNewValue, ChangeType changeType)
            : base(vppTokenOldValue, vppTokenNewValue, changeType) {
            RawDataChange = Change<string>.Empty;
            TokenChange = Change<string>.Empty;
            ExpiryChange = Change<DateTime>.Empty;
            OrganizationNameChange = Change<string>.Empty;
            LastSyncDateChange = Change<DateTime?>.Empty;
            LicenseSyncTokenChange = Change<string>.Empty;
            UserSyncTokenChange = Change<string>.Empty;
        }

        public static VppTokenChange CreateAsAdded(Model.VppToken vppToken) {
            return new VppTokenChange(null, vppToken, ChangeType.Added);
        }

        public static VppTokenChange CreateAsRemoved(Model.VppToken vppToken) {
            return new VppTokenChange(vppToken, null, ChangeType.Removed);
        }

        public Change<string> RawDataChange { get; private set; }
        public Change<string> TokenChange { get; private set; }
        public Change<DateTime> ExpiryChange { get; private set; }
        public Change<string> OrganizationNameChange { get; private set; }
        public Change<DateTime?> LastSyncDateChange { get; private set; }
        public Change<string> LicenseSyncTokenChange { get; private set; }
        public Change<string> UserSyncTokenChange { get; private set; }
    }
}
