namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    #region Using Directives

    using Dratavo.MobiControl.DeviceConfiguration.Model;
    using Dratavo.MobiControl.Entities;

    #endregion Using Directives

    /// <summary>
    /// Represents a change that occurred to <see cref="Target"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class TargetChange : global::Dratavo.MobiControl.Entities.Change<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetChange"/> class.
        /// </summary>
        public TargetChange(global::Dratavo.MobiControl.DeviceConfiguration.Model.Target targetOldValue, global::Dratavo.MobiControl.DeviceConfiguration.Model.Target targetNewValue, global::Dratavo.MobiControl.Entities.Change<bool> isLockedChange)
            : base(targetOldValue, targetNewValue, global::Dratavo.MobiControl.Entities.ChangeType.Modified) {
            // Only the public constructor records a property change, and it always marks the
            // change as Modified.
            IsLockedChange = isLockedChange;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetChange"/> class.
        /// </summary>
        private TargetChange(global::Dratavo.MobiControl.DeviceConfiguration.Model.Target targetOldValue, global::Dratavo.MobiControl.DeviceConfiguration.Model.Target targetNewValue, global::Dratavo.MobiControl.Entities.ChangeType changeType)
            : base(targetOldValue, targetNewValue, changeType) {
            // Added and removed changes carry no property detail, so the inner change is the empty
            // one rather than null.
            IsLockedChange = global::Dratavo.MobiControl.Entities.Change<bool>.Empty;
        }

        /// <summary>
        /// Initializes a <see cref="TargetChange"/> instance that represents an addition.
        /// </summary>
        /// <param name="target">
        /// The added target.
        /// </param>
        /// <returns>
        /// A <see cref="TargetChange"/> instance initialized to represent an addition.
        /// </returns>
        public static global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange CreateAsAdded(global::Dratavo.MobiControl.DeviceConfiguration.Model.Target target) {
            // Old value is null for an addition; removal below mirrors this with a null new value.
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange(null, target, global::Dratavo.MobiControl.Entities.ChangeType.Added);
        }

        /// <summary>
        /// Initializes a <see cref="TargetChange"/> instance that represents a remove.
        /// </summary>
        /// <param name="target">
        /// The removed target.
        /// </param>
        /// <returns>
        /// A <see cref="TargetChange"/> instance initialized to represent a remove.
        /// </returns>
        public static global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange CreateAsRemoved(global::Dratavo.MobiControl.DeviceConfiguration.Model.Target target) {
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange(target, null, global::Dratavo.MobiControl.Entities.ChangeType.Removed);
        }

        /// <summary>
        /// Gets the inner change of type <see cref="bool"/>.
        /// </summary>
        public Change<bool> IsLockedChange {
            get;
            private set;
        }
    }
}
