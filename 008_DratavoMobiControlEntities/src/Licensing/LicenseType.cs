namespace Dratavo.MobiControl.Entities.Licensing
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
        Blackberry,

        // Names the callers use for the members above; new members at the end.
        Apple = Ios,
        Premium = WindowsMobile,
        Desktop = WindowsDesktop,
        BlackBerry = Blackberry,
    }
}
