/*
 * Container lifecycle state with explicit values 0 to 6; Unknown is 0, so an unset field reads as
 * unknown.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum DeviceContainerStatus
    {
        [LocalizedDescription("s_lbl_Unknown")]
        Unknown = 0,
        [LocalizedDescription("s_lbl_created")]
        Created = 1,
        [LocalizedDescription("s_lbl_create_fail")]
        CreateFailed = 2,
        [LocalizedDescription("s_lbl_creating")]
        Creating = 3,
        [LocalizedDescription("s_lbl_remove_fail")]
        RemoveFailed = 4,
        [LocalizedDescription("s_lbl_removing")]
        Removing = 5,
        /// <summary>
        /// Locked, at 6, is the highest value; the two failed states are 2 and 4.
        /// </summary>
        [LocalizedDescription("s_lbl_locked")]
        Locked = 6
    }
}
