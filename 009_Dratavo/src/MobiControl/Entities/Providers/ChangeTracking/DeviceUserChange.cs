using System;
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>DeviceUserChange</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceUserChange : Change<Entities.DeviceUser>
    {
        /// <summary>
        /// Constructor for the <see cref="DeviceUserChange"/> class.
        /// </summary>
        /// <param name="deviceUserOldValue">The old <c>DeviceUser</c>.</param>
        /// <param name="deviceUserNewValue">The new <c>DeviceUser</c>.</param>
        /// <param name="userNameChange">The <c>UserName</c> change.</param>
        /// <param name="firstNameChange">The <c>FirstName</c> change.</param>
        /// <param name="middleNameChange">The <c>MiddleName</c> change.</param>
        /// <param name="lastNameChange">The <c>LastName</c> change.</param>
        /// <param name="domainNameChange">The <c>DomainName</c> change.</param>
        /// <param name="uPNChange">The <c>UPN</c> change.</param>
        /// <param name="phoneNumberChange">The <c>PhoneNumber</c> change.</param>
        /// <param name="emailChange">The <c>Email</c> change.</param>
        public DeviceUserChange(Entities.DeviceUser deviceUserOldValue, Entities.DeviceUser deviceUserNewValue, Change<String> userNameChange, Change<String> firstNameChange, Change<String> middleNameChange, Change<String> lastNameChange, Change<String> domainNameChange, Change<String> uPNChange, Change<String> phoneNumberChange, Change<String> emailChange)
            : base(deviceUserOldValue, deviceUserNewValue, ChangeType.Changed)
        {
            UserNameChange = userNameChange;
            FirstNameChange = firstNameChange;
            MiddleNameChange = middleNameChange;
            LastNameChange = lastNameChange;
            DomainNameChange = domainNameChange;
            UPNChange = uPNChange;
            PhoneNumberChange = phoneNumberChange;
            EmailChange = emailChange;
        }
        private DeviceUserChange(Entities.DeviceUser deviceUserOldValue, Entities.DeviceUser deviceUserNewValue, ChangeType changeType)
            : base(deviceUserOldValue, deviceUserNewValue, changeType)
        {
            UserNameChange = Change<String>.Empty;
            FirstNameChange = Change<String>.Empty;
            MiddleNameChange = Change<String>.Empty;
            LastNameChange = Change<String>.Empty;
            DomainNameChange = Change<String>.Empty;
            UPNChange = Change<String>.Empty;
            PhoneNumberChange = Change<String>.Empty;
            EmailChange = Change<String>.Empty;
        }

        /// <summary>
        /// Creates a new <c>DeviceUserChange</c> instance as added.
        /// </summary>
        /// <param name="deviceUser">The added <c>DeviceUser</c>.</param>
        /// <returns>The created <c>DeviceUserChange </c> instance.</returns>
        public static DeviceUserChange CreateAsAdded(Entities.DeviceUser deviceUser)
        {
            return new DeviceUserChange(null, deviceUser, ChangeType.Added);
        }

        /// <summary>
        /// Creates a new <c>DeviceUserChange</c> instance as removed.
        /// </summary>
        /// <param name="deviceUser">The removed <c>DeviceUser</c>.</param>
        /// <returns>The created <c>DeviceUserChange </c> instance.</returns>
        public static DeviceUserChange CreateAsRemoved(Entities.DeviceUser deviceUser)
        {
            return new DeviceUserChange(deviceUser, null, ChangeType.Removed);
        }

        /// <summary>
        /// Gets the <c>UserName</c> change.
        /// </summary>
        public Change<String> UserNameChange { get; private set; }

        /// <summary>
        /// Gets the <c>FirstName</c> change.
        /// </summary>
        public Change<String> FirstNameChange { get; private set; }

        /// <summary>
        /// Gets the <c>MiddleName</c> change.
        /// </summary>
        public Change<String> MiddleNameChange { get; private set; }

        /// <summary>
        /// Gets the <c>LastName</c> change.
        /// </summary>
        public Change<String> LastNameChange { get; private set; }

        /// <summary>
        /// Gets the <c>DomainName</c> change.
        /// </summary>
        public Change<String> DomainNameChange { get; private set; }

        /// <summary>
        /// Gets the <c>UPN</c> change.
        /// </summary>
        public Change<String> UPNChange { get; private set; }

        /// <summary>
        /// Gets the <c>PhoneNumber</c> change.
        /// </summary>
        public Change<String> PhoneNumberChange { get; private set; }

        /// <summary>
        /// Gets the <c>Email</c> change.
        /// </summary>
        public Change<String> EmailChange { get; private set; }
    }
}
