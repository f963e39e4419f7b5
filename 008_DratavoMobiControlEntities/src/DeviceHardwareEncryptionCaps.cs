/*
 * Flags for storage encryption: bits 0x01 and 0x02 mark internal and external encryption as
 * allowed, and 0x04 and 0x08 mark it as done.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    [Flags]
    public enum DeviceHardwareEncryptionCaps
    {
        None = 0,
        [LocalizedDescription("s_lbl_InternalMemoryEncryptionAllow")]
        InternalMemoryEncryptionAllow = 0x01,
        [LocalizedDescription("s_lbl_ExternalMemoryEncryptionAllow")]
        ExternalMemoryEncryptionAllow = 0x02,
        /// <summary>
        /// The bits combine freely, so 0x05 means internal encryption is both allowed and applied.
        /// </summary>
        [LocalizedDescription("s_lbl_InternalMemoryEncrypted")]
        InternalMemoryEncrypted = 0x04,
        [LocalizedDescription("s_lbl_ExternalMemoryEncrypted")]
        ExternalMemoryEncrypted = 0x08
    }
}
