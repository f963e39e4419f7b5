using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents the Knox Transformation Status.
    /// </summary>
    [Export(ExportDestinations.All)]
    public enum DeviceKnoxifyStatus
    {
        /// <summary>
        /// Transformation Not Supported.
        /// </summary>
        [LocalizedDescription("s_lbl_notSupported")]
        NotSupported = 0,

        /// <summary>
        /// The device can be transformed to Knoxified.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxifiable")]
        Knoxifiable,

        /// <summary>
        /// Transformation is pending.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxificationPending")]
        KnoxificationPending,

        /// <summary>
        /// Device key transformation started.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxificationStarted")]
        KnoxificationStarted,

        /// <summary>
        /// Device has been Knoxified.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxified")]
        Knoxified,

        /// <summary>
        /// Error occurred during key transformation.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxificationError")]
        KnoxificationError
    }
}
