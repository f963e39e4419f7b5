/*
 * Attestation capability states exposed to COM and exported, each with a localized label key.
 */
using Dratavo.MobiControl.Entities.Utility;
using System;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing
{
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [ComVisible(true)]
    [Guid("6A6A2955-FC21-4475-8396-E68EA946AE8B")]
    public enum KnoxAttestationCapability
    {
        [LocalizedDescription("s_lbl_Unknown")] Unknown = 0,
        [LocalizedDescription("s_lbl_supported")] Supported = 1,
        [LocalizedDescription("s_lbl_notSupported")] NotSupported = 2,
        /// <summary>
        /// Error uses the s_lbl_failed label, the same key as KnoxAttestationStatus.Failed.
        /// </summary>
        [LocalizedDescription("s_lbl_failed")] Error = 3
    }
}
