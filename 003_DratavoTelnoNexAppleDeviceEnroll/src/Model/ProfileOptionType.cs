namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Apple DEP Profile Option type.
    /// </summary>
    public enum ProfileOptionType
    {
        /// <summary>
        /// Unknown option.
        /// </summary>
        None,

        /// <summary>
        /// The allow pairing.
        /// </summary>
        AllowPairing,

        /// <summary>
        /// The is supervised.
        /// </summary>
        IsSupervised,

        /// <summary>
        /// The is mandatory.
        /// </summary>
        IsMandatory,

        /// <summary>
        /// The is mdm removable.
        /// </summary>
        IsMdmRemovable,

        /// <summary>
        /// The hide passcode.
        /// </summary>
        HidePasscode,

        /// <summary>
        /// The disable registration.
        /// </summary>
        DisableRegistration,

        /// <summary>
        /// The disable location.
        /// </summary>
        DisableLocation,

        /// <summary>
        /// The disable restore.
        /// </summary>
        DisableRestore,

        /// <summary>
        /// The disable apple identifier.
        /// </summary>
        DisableAppleId,

        /// <summary>
        /// The skip terms condition.
        /// </summary>
        SkipTermsCondition,

        /// <summary>
        /// The disable siri.
        /// </summary>
        DisableSiri,

        /// <summary>
        /// The disable diagnostic.
        /// </summary>
        DisableDiagnostic,

        /// <summary>
        /// The skip apple pay.
        /// </summary>
        SkipApplePay,

        /// <summary>
        /// The skip touch id.
        /// </summary>
        SkipTouchId,

        /// <summary>
        /// The skip android migration.
        /// </summary>
        SkipAndroidMigration,

        /// <summary>
        /// The skip zoom.
        /// </summary>
        SkipZoom,

        /// <summary>
        /// The disable filevault.
        /// </summary>
        DisableFileVault,
    }
}
