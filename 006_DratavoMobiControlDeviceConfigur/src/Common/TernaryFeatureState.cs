/*
 * Three-state switch where NotImposed is 0, so an unset field means not imposed; Disabled is 1 and
 * Enabled is 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    [Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
    public enum TernaryFeatureState
    {
        NotImposed = 0,
        Disabled = 1,
        Enabled = 2
    }
}
