using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Settings for redemption of Apple VPP apps
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum AssignmentType
    {
        /// <summary>
        /// redemption keys are associated with Apple ID of the user
        /// </summary>
        [LocalizedDescription("s_lbl_AssignmentTypeAppleIdBased")]
        AppleIdBased,

        /// <summary>
        /// redemption keys are associated with physical device
        /// </summary>
        [LocalizedDescription("s_lbl_AssignmentTypeDeviceBased")]
        DeviceBased
    }
}
