// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Defines changes applied to Apple Enrollment Session State.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleEnrollmentSessionStateChange : Change<EnrollmentSessionState>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleEnrollmentSessionStateChange"/> class.
        /// </summary>
        ///
        /// <param name="appleEnrollmentSessionStateOldValue">Required, the original state of the Apple Enrollment Session State.</param>
        /// <param name="appleEnrollmentSessionStateNewValue">Required, the modified state of the Apple Enrollment Session State.</param>
        /// <param name="deviceIdChange">Required, describes the DeviceId change.</param>
        /// <param name="deviceUserChange">Required, describes the DeviceUser change.</param>
        /// <param name="succeededChange">Required, describes the Succeeded change.</param>
        public AppleEnrollmentSessionStateChange(EnrollmentSessionState appleEnrollmentSessionStateOldValue, EnrollmentSessionState appleEnrollmentSessionStateNewValue, Change<string> deviceIdChange, DeviceUserChange deviceUserChange, Change<bool?> succeededChange)
            : base(appleEnrollmentSessionStateOldValue, appleEnrollmentSessionStateNewValue, ChangeType.Modified)
        {
            DeviceIdChange = deviceIdChange;
            DeviceUserChange = deviceUserChange;
            SucceededChange = succeededChange;
        }

        private AppleEnrollmentSessionStateChange(EnrollmentSessionState appleEnrollmentSessionStateOldValue, EnrollmentSessionState appleEnrollmentSessionStateNewValue, ChangeType changeType)
            : base(appleEnrollmentSessionStateOldValue, appleEnrollmentSessionStateNewValue, changeType)
        {
            DeviceIdChange = Change<string>.Empty;
            DeviceUserChange = Change<DeviceUser>.Empty as DeviceUserChange;
            SucceededChange = Change<bool?>.Empty;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Creates a new instance of the AppleEnrollmentSessionStateChange class with change type set to ChangeType.Created.
        /// </summary>
        ///
        /// <param name="appleEnrollmentSessionState">Required, the Apple Enrollment Session State instance that was created.</param>
        ///
        /// <returns>
        ///     The AppleEnrollmentSessionStateChange instance.
        /// </returns>
        public static AppleEnrollmentSessionStateChange CreateAsAdded(EnrollmentSessionState appleEnrollmentSessionState)
        {
            return new AppleEnrollmentSessionStateChange(null, appleEnrollmentSessionState, ChangeType.Created);
        }

        /// <summary>
        /// Creates a new instance of the AppleEnrollmentSessionStateChange class with change type set to ChangeType.Removed (Deleted).
        /// </summary>
        ///
        /// <param name="appleEnrollmentSessionState">Required, the Apple Enrollment Session State instance that was removed.</param>
        ///
        /// <returns>
        ///     The AppleEnrollmentSessionStateChange instance.
        /// </returns>
        public static AppleEnrollmentSessionStateChange CreateAsRemoved(EnrollmentSessionState appleEnrollmentSessionState)
        {
            return new AppleEnrollmentSessionStateChange(appleEnrollmentSessionState, null, ChangeType.Removed);
        }

        #endregion Public Methods

        /// <summary>
        /// Gets the DeviceIdChange.
        /// </summary>
        public Change<string> DeviceIdChange { get; private set; }

        /// <summary>
        /// Gets the DeviceUserChange.
        /// </summary>
        public DeviceUserChange DeviceUserChange { get; private set; }

        /// <summary>
        /// Gets the SucceededChange.
        /// </summary>
        public Change<bool?> SucceededChange { get; private set; }
    }
}
