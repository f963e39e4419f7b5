namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    ///     Class EapAuthentication.
    /// </summary>
    public class EapAuthentication : WindowsVpnAuthentication
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="EapAuthentication" /> class.
        /// </summary>
        public EapAuthentication()
        {
            // Fixes the mode at construction, but the setter remains public and can change it
            // later.
            AuthenticationMode = VPNAuthenticationMode.Eap;
        }
    }
}
