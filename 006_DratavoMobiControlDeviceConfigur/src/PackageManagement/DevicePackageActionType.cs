using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    /// <summary>
    /// Device Package Action Type
    /// </summary>
    public enum DevicePackageActionType
    {
        /// <summary>
        /// The install
        /// </summary>
        Install,
        /// <summary>
        /// The uninstall
        /// </summary>
        Uninstall,
        
        /// <summary>
        /// The update
        /// </summary>
        Update,
    }
}
