/*
 * Authorization modes with explicit values; Default is zero, so an unset value reads as Default.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum AuthorizationMode
    {
        Default = 0,

        WindowsIdentity = 1,

        Ntlm = 2
    }
}
