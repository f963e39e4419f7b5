using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker
{
    /// <summary>
    /// A list of well-known common SID name which is applicable for WM.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum WindowsCommonSid
    {
        /// <summary>
        /// Nobody is 0, so an unset value is Nobody rather than Everyone. The members are numbered
        /// 0 to 12 in order.
        /// </summary>
        Nobody,
        Everyone,
        Local,
        AllServices,
        Network,
        Interactive,
        Service,
        Anonymous,
        RemoteInteractiveLogon,
        LocalSystem,
        Administrators,
        Users,
        Guests
    }
}
