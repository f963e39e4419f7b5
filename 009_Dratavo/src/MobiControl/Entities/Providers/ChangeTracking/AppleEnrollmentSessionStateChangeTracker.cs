// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Tracks changes of an instance of AppleEnrollmentSessionState.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleEnrollmentSessionStateChangeTracker
    {
        #region Instance Variables

        private readonly Func<EnrollmentSessionState> _getter;
        private EnrollmentSessionState _oldValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleEnrollmentSessionStateChangeTracker"/> class.
        /// </summary>
        /// <remarks>
        /// The change tracker is for internal object, as such, the underlying object is only replaced in response to a create operation.
        /// </remarks>
        ///
        /// <param name="appleEnrollmentSessionState">Required, the underlying object that changes shall be tracked on.</param>
        public AppleEnrollmentSessionStateChangeTracker(EnrollmentSessionState appleEnrollmentSessionState)
        {
            if (appleEnrollmentSessionState == null)
            {
                throw new ArgumentNullException(nameof(appleEnrollmentSessionState));
            }
            _oldValue = appleEnrollmentSessionState;

            DeviceIdTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceId);
            DeviceUserTracker = new DeviceUserChangeTracker(() => _oldValue.DeviceUser);
            SucceededTracker = new PrimitivePropertyTracker<bool?>(() => _oldValue == null ? null : _oldValue.Succeeded);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleEnrollmentSessionStateChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">Required, a function to retrieve the underlying object instance.</param>
        public AppleEnrollmentSessionStateChangeTracker(Func<EnrollmentSessionState> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException(nameof(getter));
            }

            _getter = getter;
            _oldValue = _getter();
            DeviceIdTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceId);
            DeviceUserTracker = new DeviceUserChangeTracker(() => _oldValue == null ? null : _oldValue.DeviceUser);
            SucceededTracker = new PrimitivePropertyTracker<bool?>(() => _oldValue == null ? null : _oldValue.Succeeded);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the DeviceIdTracker.
        /// </summary>
        public PrimitivePropertyTracker<string> DeviceIdTracker { get; private set; }

        /// <summary>
        /// Gets the DeviceUserTracker.
        /// </summary>
        public DeviceUserChangeTracker DeviceUserTracker { get; private set; }

        /// <summary>
        /// Gets the SucceededTracker.
        /// </summary>
        public PrimitivePropertyTracker<bool?> SucceededTracker { get; private set; }

        #endregion

        /// <summary>
        /// Gets the change to the Apple Enrollment Session state.
        /// </summary>
        ///
        /// <returns>
        ///     An AppleEnrollmentSessionStateChange which describes the changes to the AppleEnrollmentSessionState.<br />
        ///     AppleEnrollmentSessionStateChange.Empty if no changes have been made to the AppleEnrollmentSessionState.
        /// </returns>
        public AppleEnrollmentSessionStateChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<EnrollmentSessionState>.Empty as AppleEnrollmentSessionStateChange;
            }

            return new AppleEnrollmentSessionStateChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
                DeviceIdTracker.GetChange(),
                DeviceUserTracker.GetChange(),
                SucceededTracker.GetChange()
            );
        }

        /// <summary>
        /// Gets a value indicating whether any changes have been tracked.
        /// </summary>
        ///
        /// <returns>
        ///     True, if there are changes.<br />
        ///     False, if no changes.
        /// </returns>
        public bool HasChanges
        {
            get
            {
                return
                    _getter != null &&
                    !ReferenceEquals(_oldValue, _getter())
                    ||
                    DeviceIdTracker.HasChanges ||
                    DeviceUserTracker.HasChanges ||
                    SucceededTracker.HasChanges;
            }
        }

        /// <summary>
        /// Refreshes the change tracker, so that changes made prior to this call are no longer tracked.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            DeviceIdTracker.Refresh();
            DeviceUserTracker.Refresh();
            SucceededTracker.Refresh();
        }
    }
}
