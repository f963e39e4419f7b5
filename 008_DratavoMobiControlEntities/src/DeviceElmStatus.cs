/*
 * Support state in three explicit values: NotSupported is 0 and the default, Supported is 1 and
 * Active is 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Origin: Device.ElmStatus in the DbSChema
    /// </summary>
    [Export(ExportDestinations.All)]
    public enum DeviceElmStatus
    {
        [LocalizedDescription("s_lbl_notSupported")]
        NotSupported = 0,
        [LocalizedDescription("s_lbl_supported")]
        Supported = 1,
        [LocalizedDescription("s_lbl_active")]
        Active = 2,
    }
}
