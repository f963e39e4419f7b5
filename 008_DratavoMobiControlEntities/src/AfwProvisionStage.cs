/*
 * Android for Work provisioning stages, from failed (-1) through completed (1) and in progress
 * (2), with localized labels.
 */
using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum AfwProvisionStage
    {
        /// <summary>
        /// NotApplicable is -2, below the failure value, and has no localized label.
        /// </summary>
        NotApplicable = -2,

        [LocalizedDescription("s_lbl_afwProvisionStageFailed")]
        FailedProvision = -1,

        [LocalizedDescription("s_lbl_afwProvisionStageNotProvision")]
        NotProvision = 0,

        [LocalizedDescription("s_lbl_afwProvisionStageCompleted")]
        CompletedProvision = 1,

        [LocalizedDescription("s_lbl_afwProvisionStageInProgress")]
        InProgressProvision = 2
    }
}
