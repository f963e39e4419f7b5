/*
 * Adds a package payload under a profile version id or deletes it; neither call returns a value.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IProfilePackageProvider
    {
        void Insert(PackagePayload packagePayload, int profileVersionId);

        void Delete(PackagePayload packagePayload);
    }
}
