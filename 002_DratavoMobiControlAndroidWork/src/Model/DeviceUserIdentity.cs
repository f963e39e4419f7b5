/*
 * Immutable pair of a device id and an email, where the email must be non-null.
 */
using System;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public sealed class DeviceUserIdentity
    {
        public DeviceUserIdentity(int deviceId, string email)
        {
            if (email == null)
            {
                throw new ArgumentNullException(nameof(email));
            }

            DeviceId = deviceId;
            Email = email;
        }

        public int DeviceId { get; private set; }
        public string Email { get; private set; }
    }
}
