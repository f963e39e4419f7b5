namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    /// <summary>
    /// An object that provides change tracking for a <see cref="Target"/> and allows to notify
    /// consumers that the change has been processed/committed. This object should only be used if you are deliberately
    /// marking a change as committed, otherwise you should use the version of this object 'without' the
    /// <see cref="TargetChangeTracker"/> suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class TargetChangeTracker {
        /// <summary>
        /// Holds the instance seen at construction or at the last Refresh; a swapped
        /// instance stays reported until Refresh is called.
        /// </summary>
        private global::Dratavo.MobiControl.DeviceConfiguration.Model.Target _oldValue;
        /// <summary>
        /// Null when built from an instance; then only property changes are tracked, never a
        /// replacement of the whole object.
        /// </summary>
        private readonly global::System.Func<Dratavo.MobiControl.DeviceConfiguration.Model.Target> _getter;

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetChangeTracker"/> class.
        /// </summary>
        /// <param name="target">
        /// The instance to track changes from.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="target"/> is <c>null</c>.
        /// </exception>
        public TargetChangeTracker(global::Dratavo.MobiControl.DeviceConfiguration.Model.Target target) {
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            _oldValue = target;
            // The property tracker reads through _oldValue, so it follows the original instance
            // even after the getter starts returning another one.
            IsLockedTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Boolean>(() => _oldValue != null ? _oldValue.IsLocked : false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// A function that returns a reference to the instance to track changes from.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="getter"/> is <c>null</c>.
        /// </exception>
        public TargetChangeTracker(global::System.Func<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> getter) {
            if (getter == null) {
                throw new global::System.ArgumentNullException("getter");
            }

            _getter = getter;

            // The getter may return null here; the IsLocked reader then yields false.
            _oldValue = getter.Invoke();
            IsLockedTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Boolean>(() => _oldValue != null ? _oldValue.IsLocked : false);
        }

        /// <summary>
        /// Gets the tracker for the 'IsLocked' property.
        /// </summary>
        public global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Boolean> IsLockedTracker {
            get;
            private set;
        }

        /// <summary>
        /// Gets a <see cref="TargetChange"/> corresponding to the changes that have taken place since the last
        /// call to <see cref="Refresh"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="TargetChange"/>.
        /// </returns>
        public global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange GetChange() {
            if (!HasChanges) {
                // Callers get whatever the cast yields for the shared empty change and should
                // check HasChanges first.
                return global::Dratavo.MobiControl.Entities.Change<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>.Empty as global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange;
            }
            // Without a getter the new value is the same instance as the old one, reporting only
            // an IsLocked change.
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), IsLockedTracker.GetChange());
        }

        /// <summary>
        /// Gets a value that indicates if this object has tracked any changes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this object has tracked made changes, <c>false</c> otherwise.
        /// </returns>
        public bool HasChanges {
            // Replacement is detected by reference, so an equal but distinct instance still counts
            // as a change.
            get { return (_getter != null && !object.ReferenceEquals(_oldValue, _getter.Invoke())) || IsLockedTracker.HasChanges; }
        }

        /// <summary>
        /// Acknowledges changes and resets this object to track new changes.
        /// </summary>
        public void Refresh() {
            // A replaced instance is adopted before the property tracker is reset.
            if (_getter != null) {
                _oldValue = _getter.Invoke();
            }
            IsLockedTracker.Refresh();
        }
    }
}
