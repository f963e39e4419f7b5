using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Single application identity
    /// </summary>
    public struct InstalledAppIdentity : IEquatable<InstalledAppIdentity>
    {
        /// <summary>
        /// Creates new instance of <see cref="InstalledAppIdentity"/> class.
        /// </summary>
        /// <param name="appId">App Id</param>
        /// <param name="deviceFamily">Device family</param>
        /// <param name="name">Application name</param>
        public InstalledAppIdentity(string appId, DeviceFamily deviceFamily, string name)
            : this()
        {
            AppId = appId;
            DeviceFamily = deviceFamily;
            Name = name;
        }

        /// <summary>
        /// Gets app id, e.g. package name for android devices.
        /// </summary>
        public string AppId { get; private set; }

        /// <summary>
        /// Gets device family.
        /// </summary>
        public DeviceFamily DeviceFamily { get; private set; }

        /// <summary>
        /// Gets application name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The operators forward to Equals, so the same case-insensitive comparison applies.
        /// </summary>
        public static bool operator ==(InstalledAppIdentity appIdentity1, InstalledAppIdentity appIdentity2) => appIdentity1.Equals(appIdentity2);

        public static bool operator !=(InstalledAppIdentity appIdentity1, InstalledAppIdentity appIdentity2) => !appIdentity1.Equals(appIdentity2);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            return obj is InstalledAppIdentity && Equals((InstalledAppIdentity)obj);
        }

        public override int GetHashCode()
        {
                // The hash uses the same case-insensitive comparer as Equals, so "App" and "app"
                // hash alike; equal values must always give equal hashes. 397 spreads the combined
                // fields, and the arithmetic may wrap on overflow without error.
                var hashCode = AppId != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(AppId) : 0;
                hashCode = (hashCode * 397) ^ ((int)DeviceFamily);
                hashCode = (hashCode * 397) ^ (Name != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Name) : 0);
                return hashCode;
        }

        public bool Equals(InstalledAppIdentity other)
        {
            // AppId and Name compare ignoring case, and null equals only null. DeviceFamily must
            // match exactly.
            return string.Equals(AppId, other.AppId, StringComparison.OrdinalIgnoreCase) && DeviceFamily == other.DeviceFamily && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
