/*
 * Thirty-three built-in apps follow an Undefined placeholder at 0. Their implicit values run in
 * alphabetical declaration order from Alarms (1) to Wallet (33), so adding a member anywhere but
 * the end shifts later values.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    /// <summary>
    /// This Export lists only UI_TR12, not UI_TR13.
    /// </summary>
    [Export(ExportDestinations.UI_TR12)]
    public enum FirstPartyAppType
    {
        Undefined,
        Alarms,
        BatterySaver,
        BingFinance,
        BingFood,
        BingHealth,
        BingNews,
        BingSports,
        BingTravel,
        BingWeather,
        Calculator,
        Calendar,
        Camera,
        Cortana,
        DataSense,
        Email,
        Facebook,
        Games,
        InternetExplorer,
        Maps,
        Messaging,
        Music,
        OfficeHub,
        OneDrive,
        OneNote,
        People,
        Phone,
        Photos,
        Podcasts,
        Settings,
        StorageSense,
        Store,
        Video,
        Wallet
    }
}
