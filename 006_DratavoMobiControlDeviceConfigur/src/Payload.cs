/*
 * Wraps a device configuration section with an identity, a lock state and audit data: creation and
 * modification times and users. A new payload starts with id 0, unlocked, with both timestamps set
 * to the current UTC time and both users set to the creator; the internal constructor rebuilds
 * stored payloads. The id is assigned once through IIdentityAssignable, and Lock only moves a
 * payload from unlocked to locked.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class Payload : IIdentityAssignable, ILockable
    {
        /// <summary>
        /// DateTime.UtcNow is read twice, so the created and modified times can differ by a few
        /// ticks.
        /// </summary>
        public Payload(DeviceConfigurationSection deviceConfigurationSection, int userId)
            : this(0, deviceConfigurationSection, false, DateTime.UtcNow, DateTime.UtcNow, userId, userId)
        {
        }

        internal Payload(int id, DeviceConfigurationSection deviceConfigurationSection, bool isLocked, DateTime createdDate, DateTime modifiedDate, int createdByUserId, int modifiedByUserId)
        {
            if (deviceConfigurationSection == null)
            {
                throw new ArgumentNullException("deviceConfigurationSection");
            }

            Id = id;
            DeviceConfigurationSection = deviceConfigurationSection;
            IsLocked = isLocked;
            CreatedDate = createdDate;
            ModifiedDate = modifiedDate;
            CreatedByUserId = createdByUserId;
            ModifiedByUserId = modifiedByUserId;
            IsFromCatalogue = false;
        }

        public int Id { get; private set; }

        public DeviceConfigurationSection DeviceConfigurationSection { get; private set; }

        public bool IsLocked { get; private set; }

        public bool IsFromCatalogue { get; private set; }

        public DateTime CreatedDate { get; private set; }

        public DateTime ModifiedDate { get; private set; }

        public int CreatedByUserId { get; private set; }

        public int ModifiedByUserId { get; private set; }

        public void Lock()
        {
            IsLocked = true;
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            // Id 0 means unassigned; for example, assigning 5 to a new payload succeeds, and any
            // later AssignId call then throws.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} already has an identity.", "Payload");
            }
            Id = id;
        }
    }

    public class ProfilePayload : Payload
    {
        /// <summary>
        /// Copies every stored field of the given payload and adds the profile's creation time; the
        /// base constructor resets IsFromCatalogue to false.
        /// </summary>
        public ProfilePayload(Payload payload, DateTime profileCreateddate)
            : base(payload.Id, payload.DeviceConfigurationSection, payload.IsLocked, payload.CreatedDate, payload.ModifiedDate, payload.CreatedByUserId, payload.ModifiedByUserId)
        {
            ProfileCreatedDate = profileCreateddate;
        }

        public DateTime ProfileCreatedDate { get; private set; }
    }
}
