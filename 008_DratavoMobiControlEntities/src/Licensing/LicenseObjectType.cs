/*
 * Flag enum of licensable add-on object types, COM-visible with a fixed GUID. Single bits combine,
 * so 0x0001 | 0x0004 gives 5.
 */
using Dratavo.MobiControl.Entities.Utility;
using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing
{
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [ComVisible(true)]
    [Guid("F5B9829A-5540-4308-A609-E756B6268E0F")]
    [Flags]
    public enum LicenseObjectType
    {
        /// <summary>
        /// None is 0, so HasFlag(None) is true for every value.
        /// </summary>
        None = 0,

        [LocalizedDescription("s_lbl_licenseSamsungElm")]
        SamsungElm = 0x0001,

        [LocalizedDescription("s_lbl_licenseWebrootAntivirus")]
        WebrootAntivirus = 0x0002,

        [LocalizedDescription("s_lbl_licenseWebrootWebFilter")]
        WebrootWebFilter = 0x0004,

        [LocalizedDescription("s_lbl_samsungKnoxMonthly")]
        SamsungKnoxMonthly = 0x0008,

        [LocalizedDescription("s_lbl_samsungKnoxPerpetual")]
        SamsungKnoxPerpetual = 0x0010,

        /// <summary>
        /// The highest bit in use is 0x0020, so the next flag would be 0x0040.
        /// </summary>
        [LocalizedDescription("s_lbl_samsungKnoxElm")]
        SamsungKnoxElm = 0x0020,

        // Names the callers use for the members above; new members at the end.
        WebRoot = WebrootWebFilter,
        /// <summary>
        /// These aliases reuse existing bits, so ToString may print either name for a shared bit.
        /// </summary>
        Antivirus = WebrootAntivirus,
        SamsungELM = SamsungElm,
        SamsungElmKnox = SamsungKnoxElm,
    }
}
