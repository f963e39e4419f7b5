namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    using System;
    using Dratavo.MobiControl.Entities.Providers;
    using Model = Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class VppTokenChangeTracker {
        private Model.VppToken _oldValue;
        private readonly Func<Model.VppToken> _getter;

        public VppTokenChangeTracker(Model.VppToken vppToken) {
            if (vppToken == null) {
                throw new ArgumentNullException("vppToken");
            }
            _oldValue = vppToken;
            RawDataTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.RawData);
            TokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.Token);
            ExpiryTracker = new PrimitivePropertyTracker<DateTime>(() => _oldValue == null ? default (DateTime) : _oldValue.Expiry);
            OrganizationNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.OrganizationName);
            LastSyncDateTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? default (DateTime?) : _oldValue.LastSyncDate);
            LicenseSyncTokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.LicenseSyncToken);
            UserSyncTokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.UserSyncToken);
        }

        public VppTokenChangeTracker(Func<Model.VppToken> getter) {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            RawDataTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.RawData);
            TokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.Token);
            ExpiryTracker = new PrimitivePropertyTracker<DateTime>(() => _oldValue == null ? default (DateTime) : _oldValue.Expiry);
            OrganizationNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.OrganizationName);
            LastSyncDateTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? default (DateTime?) : _oldValue.LastSyncDate);
            LicenseSyncTokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.LicenseSyncToken);
            UserSyncTokenTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.UserSyncToken);
        }
        
        public PrimitivePropertyTracker<string> RawDataTracker { get; private set; }
        public PrimitivePropertyTracker<string> TokenTracker { get; private set; }
        public PrimitivePropertyTracker<DateTime> ExpiryTracker { get; private set; }
        public PrimitivePropertyTracker<string> OrganizationNameTracker { get; private set; }
        public PrimitivePropertyTracker<DateTime?> LastSyncDateTracker { get; private set; }
        public PrimitivePropertyTracker<string> LicenseSyncTokenTracker { get; private set; }
        public PrimitivePropertyTracker<string> UserSyncTokenTracker { get; private set; }
        
        public VppTokenChange GetChange() {
            if (!HasChanges) {
                return Change<Model.VppToken>.Empty as VppTokenChange;
            }

            return new VppTokenChange(_oldValue, _getter == null ? _oldValue : _getter(),
                RawDataTracker.GetChange(),
                TokenTracker.GetChange(),
                ExpiryTracker.GetChange(),
                OrganizationNameTracker.GetChange(),
                LastSyncDateTracker.GetChange(),
                LicenseSyncTokenTracker.GetChange(),
                UserSyncTokenTracker.GetChange()
);
        }

        public bool HasChanges {
            get {
                if (_getter != null && !object.ReferenceEquals(_oldValue, _getter())) {
                    return true;
                }
                return RawDataTracker.HasChanges ||
               TokenTracker.HasChanges ||
               ExpiryTracker.HasChanges ||
               OrganizationNameTracker.HasChanges ||
               LastSyncDateTracker.HasChanges ||
               LicenseSyncTokenTracker.HasChanges ||
               UserSyncTokenTracker.HasChanges;
            }
        }

        public void Refresh() {
            if (_getter != null) {
                _oldValue = _getter();
            }
            RawDataTracker.Refresh();
            TokenTracker.Refresh();
            ExpiryTracker.Refresh();
            OrganizationNameTracker.Refresh();
            LastSyncDateTracker.Refresh();
            LicenseSyncTokenTracker.Refresh();
            UserSyncTokenTracker.Refresh();
        }
    }
}
