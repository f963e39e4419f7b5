namespace Dratavo.MobiControl.Security.Model
{
    /// <summary>
    /// Base class for rights granted to security principal or as a part of rights tree 
    /// </summary>
    public abstract class SecurityRight
    {
        /// <summary>
        /// Shared shape of a right: role, allow flag, and optional catalogue item or device group
        /// scope.
        /// </summary>
        protected SecurityRight(SecurityRoleType role, bool isAllowed, int? catalogItemId, int? deviceGroupId)
        {
            Role = role;
            IsAllowed = isAllowed;
            CatalogItemId = catalogItemId;
            DeviceGroupId = deviceGroupId;
        }
        public SecurityRoleType Role { get; private set; }
        public bool IsAllowed { get; private set; }
        public int? CatalogItemId { get; private set; }
        public int? DeviceGroupId { get; private set; }

        /// <summary>
        /// Method change isAllowed flag for current SecutityRight
        /// </summary>
        public void SetIsAllowed(bool isAllowed)
        {
            // The only mutable member, so a merge can flip the flag without replacing the right.
            IsAllowed = isAllowed;
        }
    }
}
