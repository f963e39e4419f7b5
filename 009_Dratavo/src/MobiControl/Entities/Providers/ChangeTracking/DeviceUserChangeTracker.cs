using System;
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>DeviceUserChangeTracker</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceUserChangeTracker
    {
        private Entities.DeviceUser _oldValue;
        private readonly Func<Entities.DeviceUser> _getter;

        /// <summary>
        /// Constructor for the <see cref="DeviceUserChangeTracker"/> class.
        /// </summary>
        /// <param name="deviceUser">
        /// The <c>DeviceUser</c> to track. 
        /// Can only be an <c>Entity</c>.
        /// </param>
        public DeviceUserChangeTracker(Entities.DeviceUser deviceUser)
        {
            if (deviceUser == null)
            {
                throw new ArgumentNullException("deviceUser");
            }

            _oldValue = deviceUser;
            UserNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.UserName);
            FirstNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.FirstName);
            MiddleNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.MiddleName);
            LastNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.LastName);
            DomainNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.DomainName);
            UPNTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.UPN);
            PhoneNumberTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.PhoneNumber);
            EmailTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.Email);
        }

        /// <summary>
        /// Constructor for the <see cref="DeviceUserChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// Specifies the function returning the <c>DeviceUser</c> which needs to be observed for changes. 
        /// Is typically used when the deviceUser can be set to null. 
        /// </param>
        public DeviceUserChangeTracker(Func<Entities.DeviceUser> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            UserNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.UserName);
            FirstNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.FirstName);
            MiddleNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.MiddleName);
            LastNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.LastName);
            DomainNameTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.DomainName);
            UPNTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.UPN);
            PhoneNumberTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.PhoneNumber);
            EmailTracker = new PrimitivePropertyTracker<String>(
                () => _oldValue == null ? null : _oldValue.Email);
       
        }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>UserName</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> UserNameTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>FirstName</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> FirstNameTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>MiddleName</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> MiddleNameTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>LastName</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> LastNameTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>DomainName</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> DomainNameTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>UPN</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> UPNTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>PhoneNumber</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> PhoneNumberTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;String&gt;</c> for the <c>Email</c> property.
        /// </summary>
        public PrimitivePropertyTracker<String> EmailTracker { get; private set; }
        
        /// <summary>
        ///  Gets the changes to the tracked DeviceUser.
        /// </summary>
        /// <returns>the <c>DeviceUserChange</c>.</returns>
        public DeviceUserChange GetChange()
        {
            return HasChanges 
                ? new DeviceUserChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), UserNameTracker.GetChange(), FirstNameTracker.GetChange(), MiddleNameTracker.GetChange(), LastNameTracker.GetChange(), DomainNameTracker.GetChange(), UPNTracker.GetChange(), PhoneNumberTracker.GetChange(), EmailTracker.GetChange())
                : Change<Entities.DeviceUser>.Empty as DeviceUserChange;
        }

        /// <summary>
        /// Returns true if the tracked <c>DeviceUser</c> has any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                return 
                    ((_getter != null && !ReferenceEquals(_oldValue, _getter.Invoke())) ||
                     UserNameTracker.HasChanges ||
                     FirstNameTracker.HasChanges ||
                     MiddleNameTracker.HasChanges ||
                     LastNameTracker.HasChanges ||
                     DomainNameTracker.HasChanges ||
                     UPNTracker.HasChanges ||
                     PhoneNumberTracker.HasChanges ||
                     EmailTracker.HasChanges);
            }
        }

        /// <summary>
        /// Discard changes and start change tracking from the new base state.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter.Invoke();
            }

            UserNameTracker.Refresh();
            FirstNameTracker.Refresh();
            MiddleNameTracker.Refresh();
            LastNameTracker.Refresh();
            DomainNameTracker.Refresh();
            UPNTracker.Refresh();
            PhoneNumberTracker.Refresh();
            EmailTracker.Refresh();
        }
    }
}
