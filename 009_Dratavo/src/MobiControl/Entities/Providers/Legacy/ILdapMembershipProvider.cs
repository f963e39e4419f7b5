namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     This will be used to save the domains, where we created the device
    /// </summary>
    public interface ILdapMembershipProvider
    {
        void AddUser(LdapMembership membership);
        bool DeleteUser(LdapMembership membership);
        bool EnsureMembership(LdapMembership membership);
    }
}
