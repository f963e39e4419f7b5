using System;

using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Key for a package status made of package, container and device. The device ID is compared
    /// case-insensitively, so it can be used in hash sets and dictionaries.
    /// </summary>
    public sealed class PackageStatusIdentity : IEquatable<PackageStatusIdentity>
    {
        /// <summary>
        /// The hash and the equality check must use this same comparer; otherwise device IDs that
        /// differ only in case would be equal but hash differently.
        /// </summary>
        private static readonly StringComparer DevIdComparer = StringComparer.OrdinalIgnoreCase;
 
        /// <summary>
        /// Gets or sets the ID of the package.
        /// </summary>
        public int PackageId { get; set; }

        /// <summary>
        /// Gets or sets the device ID to which the package status belongs to.
        /// </summary>
        public string DevId { get; set; }

        /// <summary>
        /// Gets or sets the container ID of the device to which the package status belongs to.
        /// </summary>
        public int? ContainerId { get; set; }

        /// <summary>
        /// Indicates whether or not the target object value is equivalent to this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as PackageStatusIdentity);
        }

        /// <summary>
        /// Returns the hash code of this object instance.
        /// </summary>
        public override int GetHashCode()
        {
            // A null DevId hashes to 0 here.
            return HashCodeHelper.CombineHashCodeValues(HashCodeHelper.CombineHashCodes(PackageId, ContainerId), DevId == null ? 0 : DevIdComparer.GetHashCode(DevId));
        }

        #region IEquatable<PackageStatusIdentity> Members

        /// <summary>
        /// Indicates whether or not the specified value is equivalent to this instance.
        /// </summary>
        public bool Equals(PackageStatusIdentity other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // A null ContainerId matches only another null, not 0.
            return other.PackageId == PackageId && other.ContainerId == ContainerId &&
                   DevIdComparer.Equals(other.DevId, DevId);
        }

        #endregion
    }
}
