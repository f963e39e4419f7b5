namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    ///     Encapsulates properties and methods related to a <see cref="DeviceUserIdentity" />, a light weigh container aimed to
    ///     expose a set of user settings.
    /// </summary>
    [Serializable]
    public class DeviceUserIdentity
    {
        /// <summary>
        ///     Gets or sets the email.
        /// </summary>
        public string Email
        {
            // No format check is made; any string, including null, is accepted.
            get;
            set;
        }
    }
}
