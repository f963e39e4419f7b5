/*
 * Stores packages in two steps: the Find methods return int ids, and GetByIds turns those ids into
 * Package objects. SaveChanges writes a batch of changes.
 */
using Dratavo.MobiControl.PackageManagement.Model;

namespace Dratavo.MobiControl.Entities.Providers.PackageManagement
{
    public interface IPackageProvider
    {
        void SaveChanges( Change<Package>[] changes );

        Package[] GetByIds( int[] packageIds );

        /// <summary>
        /// The device family is nullable, here and in the other Find overloads.
        /// </summary>
        int[] FindByDeviceFamily( DeviceFamily? deviceFamily );

        int[] FindByDeviceFamilyPackageName( DeviceFamily? deviceFamily, string packageName );

        int[] FindByReferenceId( string referenceId );

        int[] FindByDeviceFamilyFilterByPackageName( DeviceFamily? deviceFamily, string packageName );

        int[] FindByPackageVersionId( int[] packageVersionIds );
    }
}
