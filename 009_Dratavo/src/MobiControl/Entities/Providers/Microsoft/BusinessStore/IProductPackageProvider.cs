using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.BusinessStore
{
    /// <summary>
    /// Store product packages, found by full name.
    /// </summary>
    public interface IProductPackageProvider
    {
        /// <summary>
        /// Gets a collection of <see cref="AppProductPackage"/>items
        /// </summary>
        /// <param name="ids">Specifies a collection of package ids</param>
        /// <returns>A collection of < see cref="AppProductPackage"/> items</returns>
        AppProductPackage[] GetWithIds(int[] ids);

        /// <summary>
        /// Finds all the packages with specified package full names
        /// </summary>
        /// <param name="packageFullNames">Specifies a collection of package full names</param>
        int[] FindWithPackageFullNames(string[] packageFullNames);

        /// <summary>
        /// Saves the changes made to a app product package item.
        /// </summary>
        void SaveChanges(Change<AppProductPackage>[] changes);
    }
}
