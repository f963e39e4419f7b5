using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Adds relocation-aware operations to the logical tree contract.
    /// </summary>
    public interface ILogicalTreeProvider2 : IDataProvider
    {
        /// <summary>
        ///     Delete the specified virtual group and all its descendent devices.
        /// </summary>
        /// <param name="logicalId">The logicalId of the virtual group.</param>
        /// <param name="relocatedOnly">Include only relocated virtual devices.</param>
        /// <param name="flattenTree">Indicate whether to flatten the tree branch after removal of the node.</param>
        void DeleteDeviceByVirtualGroup(string logicalId, bool relocatedOnly, bool flattenTree);

        /// <summary>
        /// Same as ILogicalTreeProvider.InsertDevice with an extra isRelocate flag.
        /// </summary>
        void InsertDevice(Guid tenantId, string logicalId, string deviceId, bool isVirtual, bool isRelocate);
    }
}
