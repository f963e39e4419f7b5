/*
 * Models the devices, device groups and LDAP targets that a configuration profile is assigned to.
 * It carries an identity that can be assigned once and a lock flag that Lock can only set. The
 * public constructor requires at least one device or device group, while the internal one takes an
 * explicit id and lock state and skips that check. Equality and hashing look only at the three
 * collections, comparing them as sets with a matching count, so Id and IsLocked never affect
 * either.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents the target a configuration profile applies to
    /// </summary>
    public class Target : IIdentityAssignable, IIdentifiable, ILockable, IEquatable<Target>
    {
        /// <summary>
        /// Public entry point: it delegates to the internal constructor with Id 0 and unlocked,
        /// then validates. A target with only LDAP entries is rejected.
        /// </summary>
        public Target(ICollection<TargetDevice> targetDevices, ICollection<TargetDeviceGroup> targetDeviceGroups, ICollection<LdapTarget> ldapTargets)
            : this(0, false, targetDevices, targetDeviceGroups, ldapTargets)
        {
            // Throws only when both the device and group collections are null or empty. For
            // example, no devices and one group passes, while an empty device list with a null
            // group list throws.
            if (targetDevices == null || targetDevices.Count == 0 )
            {
                if (targetDeviceGroups == null || targetDeviceGroups.Count == 0)
                {
                    throw ProfileManagementException.MustDefineAtLeastOneGroupOrDevice();
                }
            }
        }

        /// <summary>
        /// Stores the given id and lock state without the at-least-one check, so code inside the
        /// assembly can build a target with any id, lock state and collections.
        /// </summary>
        internal Target(int id, bool isLocked, ICollection<TargetDevice> targetDevices, ICollection<TargetDeviceGroup> targetDeviceGroups, ICollection<LdapTarget> ldapTargets)
        {
            Id = id;
            IsLocked = isLocked;
            TargetDevices = targetDevices.AsWritable();
            TargetDeviceGroups = targetDeviceGroups.AsWritable();
            LdapTargets = ldapTargets.AsWritable();

        }

        /// <summary>
        /// Gets the Id of the object
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the object is locked
        /// </summary>
        public bool IsLocked { get; private set; }

        /// <summary>
        /// Gets the Devices the profile this assigned to
        /// </summary>
        public ICollection<TargetDevice> TargetDevices { get; private set; }

        /// <summary>
        /// Gets the Ldap the profile this assigned to
        /// </summary>
        public ICollection<LdapTarget> LdapTargets { get; private set; }

        /// <summary>
        /// Gets the device groups the profile is assigned to
        /// </summary>
        public ICollection<TargetDeviceGroup> TargetDeviceGroups { get; private set; }

        /// <summary>
        /// Locks the object
        /// </summary>
        public void Lock()
        {
            // Nothing in this class sets IsLocked back to false after construction.
            IsLocked = true;
        }

        /// <summary>
        /// Compares only the three collections and ignores Id and IsLocked, so targets with
        /// different Ids but the same members are equal.
        /// </summary>
        public bool Equals(Target other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return CollectionEquals(other.TargetDevices, TargetDevices) && CollectionEquals(other.LdapTargets, LdapTargets) && CollectionEquals(other.TargetDeviceGroups, TargetDeviceGroups);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact type check: an instance of a class derived from Target is never equal to a
            // Target here.
            if (obj.GetType() != typeof(Target))
            {
                return false;
            }
            return Equals((Target)obj);
        }

        /// <summary>
        /// Hashes the distinct items of each collection regardless of order, so two targets that
        /// Equals reports equal give the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply and XOR wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                var hashCode = CollectionHashCode(TargetDevices);
                // Multiplying by 397 before the XOR makes each collection's position in the
                // sequence affect the hash.
                hashCode = (hashCode * 397) ^ CollectionHashCode(LdapTargets);
                hashCode = (hashCode * 397) ^ CollectionHashCode(TargetDeviceGroups);
                return hashCode;
            }
        }

        private static int CollectionHashCode<T>(ICollection<T> items)
        {
            if (items == null)
            {
                return 0;
            }
            unchecked
            {
                var hash = 0;
                // Summing the hashes of distinct items makes the result independent of order and
                // of duplicates, matching CollectionEquals, which ignores duplicates beyond its
                // count check.
                foreach (var item in items.Distinct())
                {
                    hash += EqualityComparer<T>.Default.GetHashCode(item);
                }
                return hash;
            }
        }

        private static bool CollectionEquals<T>(ICollection<T> one, ICollection<T> another)
            where T : IEquatable<T>
        {
            if (ReferenceEquals(one, another))
            {
                return true;
            }
            if (one == null || another == null)
            {
                return false;
            }
            // Counts must match first. For example, {a, a, b} against {a, b} fails here even
            // though both hold the same distinct items.
            if (!Equals(one.Count, another.Count))
            {
                return false;
            }
            // Except works on distinct items using T's IEquatable equality, so {a, a, b} and {a,
            // b, b} pass: both counts are 3 and neither set difference has anything left.
            return !one.Except(another).Any() && !another.Except(one).Any();
        }

        void IIdentityAssignable.AssignId(int id)
        {
            // Ids must be positive; 0 is the unassigned value that the public constructor sets.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            // An id can be set only once: after AssignId(5), a second AssignId(6) throws
            // InternalLogicException.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign identity. Target already has one.");
            }
            Id = id;
        }
    }
}
