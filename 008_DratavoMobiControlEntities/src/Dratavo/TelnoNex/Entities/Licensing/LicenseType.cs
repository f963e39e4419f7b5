namespace Dratavo.TelnoNex.Entities.Licensing
{
    public enum LicenseType
    {
        /// <summary>
        /// Keys of license platform statistics; order gives the implicit numbers.
        /// </summary>
        Android,
        HubScanner,
        Ios,
        Scanner,
        WindowsMobile,
        WindowsDesktop,
        WindowsPhone,
        Printer,
        Blackberry
    }
}
