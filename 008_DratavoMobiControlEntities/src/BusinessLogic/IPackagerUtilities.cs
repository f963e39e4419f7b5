/*
 * Contract for splitting raw package bytes into an array of file entries.
 */
namespace Dratavo.MobiControl.Entities.BusinessLogic
{
    public interface IPackagerUtilities
    {
        PackageFileData[] ParsePackage(byte[] packageData);
    }
}
