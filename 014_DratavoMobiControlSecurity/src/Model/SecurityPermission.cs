using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Security.Model
{
    /// <summary>
    /// Permission identified by its subclass and enum value; Id and rights do not take part in
    /// equality.
    /// </summary>
    public abstract class SecurityPermission :
        IIdentifiable,
        System.IEquatable<SecurityPermission>
    {
        protected SecurityPermission(
            int id,
            ICollection<SecurityPermissionRight> permissionRights)
        {
            Id = id;
            PermissionRights = permissionRights;
        }
        /// <summary>
        /// Gets the id.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the permission rights.
        /// </summary>
        public ICollection<SecurityPermissionRight> PermissionRights { get; private set; }

        public abstract bool Equals(SecurityPermission other);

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
            // Exact runtime type match is required, so different permission kinds never compare
            // equal.
            return obj.GetType() == GetType() && Equals((SecurityPermission) obj);
        }

        public override int GetHashCode()
        {
            // The base hash uses the runtime type, which equality requires to match; subclasses
            // extend it rather than replace it.
            return GetType().GetHashCode();
        }
    }
}
