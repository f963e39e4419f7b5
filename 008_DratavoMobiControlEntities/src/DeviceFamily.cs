using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum DeviceFamily
    {
        /// <summary>
        /// Later members take implicit values from position, so append only.
        /// </summary>
        NotSpecified = 0,
        All,
        WindowsCE,
        iOS,
        Android,
        WindowsDesktop,
        AndroidPlus,
        Scanner,
        WindowsPhone,
        Blackberry,
        Printer,
        WindowsRuntime,

        // Names the callers use for the members above; new members at the end.
        AndroidWork = 12,
        Macintosh = 13,
        Linux = 14,
        Honeywell = 15,
        RuggedTechnicians = 16,
        None = NotSpecified,
        Universal = All,
        Apple = iOS,
        AppleiOS = iOS,
        IOS = iOS,
        IosPhone = iOS,
        MacOSX = Macintosh,
        Windows = WindowsCE,
        WindowsRt = WindowsRuntime,
        AndroidSamsung = AndroidPlus,
        AndroidSamsungKnox = AndroidPlus,
        AndroidOem = AndroidPlus,
        DeviceManager = Scanner,
        PrinterAdministration = Printer,
        PrinterMac = Printer,
        WindowsPhone81 = WindowsPhone,
        WindowsPhoneMobile = WindowsPhone,
    }
}
