using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Enumeration of encryption key types used by the VPN profile.
    /// </summary>
    [Export( ExportDestinations.Ce | ExportDestinations.Android )]
    public enum EncryptionKeyType
    {
        /// <summary>
        /// Each member carries a localized label key, so renaming a member leaves its displayed
        /// text unchanged.
        /// </summary>
        [LocalizedDescription( "s_lbl_EncryptionKeyType_Ascii" )]
        Ascii = 0,

        [LocalizedDescription( "s_lbl_EncryptionKeyType_Hex" )]
        Hex = 1,
    }
}
