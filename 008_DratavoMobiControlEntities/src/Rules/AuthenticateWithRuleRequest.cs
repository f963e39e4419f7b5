using System;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Represents an argument aggregator for <see cref="AuthenticateWithRuleRequest"/> methods..
    /// </summary>
    public class AuthenticateWithRuleRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticateWithRuleRequest"/> class using given <paramref name="deviceFamily"/> and <paramref name="addUserNameEntryAction"/>.
        /// </summary>
        public AuthenticateWithRuleRequest(DeviceFamily deviceFamily, Action<string, string> addUserNameEntryAction)
        {
            this.DeviceFamily = deviceFamily;
            // The callback is stored as given and may be null.
            this.AddUserNameEntryCacheAction = addUserNameEntryAction;
        }

        /// <summary>
        /// User name (not null or empty, could be empty in case of device token).
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Domain (not null or empty, could be empty in case of device token).
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        public string UserSid { get; set; }

        /// <summary>
        /// User password (not null or empty, could be empty in case of device token).
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets the device family.
        /// </summary>
        public DeviceFamily DeviceFamily { get; private set; }

        /// <summary>
        /// true - no type was passed, it is token aware (UEM/DEM) flow - device add rule will support logicial id authentication (e.g. Apple).
        /// false - only Email device add rule will support logical id authentication (e.g. Android).
        /// </summary>
        public bool TokenAwareOnly { get; set; }

        /// <summary>
        /// Id of LDAP connection
        /// </summary>
        public int? LdapConnectionId { get; set; }

        /// <summary>
        /// Gets the add user name entry action.
        /// </summary>
        public Action<string, string> AddUserNameEntryCacheAction { get; private set; }
    }
}
