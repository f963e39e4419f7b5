/*
 * Six package kinds numbered 0 to 5, from Exe to CodeIntegrity. This Exe shares its name, but not
 * its type, with TargetBinaryType.Exe.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common
{
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum TargetPackageType
    {
        Exe,
        Msi,
        Script,
        StoreApps,
        Dll,
        CodeIntegrity
    }
}
