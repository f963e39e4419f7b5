/*
 * Maps an InstalledAppIdentity value to an integer id.
 */
namespace Dratavo.MobiControl.Entities
{
    public interface IInstalledAppIdentityMapper
    {
        int GetId(InstalledAppIdentity appId);
    }
}
