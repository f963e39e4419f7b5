using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum DeviceFamilyQualification
    {
        /// <summary>
        /// Windows10Phone and Windows10Desktop take implicit values 3 and 4.
        /// </summary>
        Regular = 0,
        Knox = 1,
        AndroidWork = 2,
        Windows10Phone,
        Windows10Desktop,

        // Names the callers use for the members above; new members at the end.
        WindowsContainer = Knox,
    }
}
