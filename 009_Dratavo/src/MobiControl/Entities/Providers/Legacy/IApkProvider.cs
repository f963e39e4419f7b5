/*
 * Transaction-capable APK store that lists all entries and offers a parameterless Sync.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IApkProvider : IDataProvider
    {
        IEnumerable<ApkInfo> GetAll();

        void Sync();
    }
}
