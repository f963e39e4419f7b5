// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Tracks changes of an instance of AppleSessionState.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleSessionStateChangeTracker
    {
        #region Instance Variables

        private readonly Func<SessionState> _getter;
        private SessionState _oldValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleSessionStateChangeTracker"/> class.
        /// </summary>
        /// <remarks>
        /// The change tracker is for internal object, as such, the underlying object is only replaced in response to a create operation.
        /// </remarks>
        ///
        /// <param name="appleSessionState">Required, the underlying object that changes shall be tracked on.</param>
        public AppleSessionStateChangeTracker(SessionState appleSessionState)
        {
            if (appleSessionState == null)
            {
                throw new ArgumentNullException(nameof(appleSessionState));
            }
            _oldValue = appleSessionState;

            DeviceCertificateSerialNumberTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceCertificateSerialNumber);
            DeviceUserNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceUserName);
            DeviceDomainNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceDomainName);
            WasDeviceEnrollmentValidatedTracker = new PrimitivePropertyTracker<bool?>(() => _oldValue == null ? null : _oldValue.WasDeviceEnrollmentValidated);
            CommandsTracker = new AppleCommandsChangeTracker(() => _oldValue.Commands);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleSessionStateChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">Required, a function to retrieve the underlying object instance.</param>
        public AppleSessionStateChangeTracker(Func<SessionState> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException(nameof(getter));
            }

            _getter = getter;
            _oldValue = _getter();
            DeviceCertificateSerialNumberTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceCertificateSerialNumber);
            DeviceUserNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceUserName);
            DeviceDomainNameTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DeviceDomainName);
            WasDeviceEnrollmentValidatedTracker = new PrimitivePropertyTracker<bool?>(() => _oldValue == null ? null : _oldValue.WasDeviceEnrollmentValidated);
            CommandsTracker = new AppleCommandsChangeTracker(() => _oldValue == null ? null : _oldValue.Commands);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the DeviceCertificateSerialNumberTracker.
        /// </summary>
        public PrimitivePropertyTracker<string> DeviceCertificateSerialNumberTracker { get; private set; }

        /// <summary>
        /// Gets the DeviceUserNameTracker.
        /// </summary>
        public PrimitivePropertyTracker<string> DeviceUserNameTracker { get; private set; }

        /// <summary>
        /// Gets the DeviceDomainNameTracker.
        /// </summary>
        public PrimitivePropertyTracker<string> DeviceDomainNameTracker { get; private set; }

        /// <summary>
        /// Gets the WasDeviceEnrollmentValidatedTracker.
        /// </summary>
        public PrimitivePropertyTracker<bool?> WasDeviceEnrollmentValidatedTracker { get; private set; }

        /// <summary>
        /// Gets the CommandsTracker.
        /// </summary>
        public AppleCommandsChangeTracker CommandsTracker { get; private set; }

        #endregion

        /// <summary>
        /// Gets the change to the Apple session state.
        /// </summary>
        ///
        /// <returns>
        ///     An AppleSessionStateChange which describes the changes to the AppleSessionState.<br />
        ///     AppleSessionStateChange.Empty if no changes have been made to the AppleSessionState.
        /// </returns>
        public AppleSessionStateChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<SessionState>.Empty as AppleSessionStateChange;
            }

            return new AppleSessionStateChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
                DeviceCertificateSerialNumberTracker.GetChange(),
                DeviceUserNameTracker.GetChange(),
                DeviceDomainNameTracker.GetChange(),
                WasDeviceEnrollmentValidatedTracker.GetChange(),
                CommandsTracker.GetChanges()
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
                    DeviceCertificateSerialNumberTracker.HasChanges ||
                    DeviceUserNameTracker.HasChanges ||
                    DeviceDomainNameTracker.HasChanges ||
                    WasDeviceEnrollmentValidatedTracker.HasChanges ||
                    CommandsTracker.HasChanges;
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

            DeviceCertificateSerialNumberTracker.Refresh();
            DeviceUserNameTracker.Refresh();
            DeviceDomainNameTracker.Refresh();
            WasDeviceEnrollmentValidatedTracker.Refresh();
            CommandsTracker.Refresh();
        }
    }
}
