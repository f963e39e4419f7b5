/*
 * Selects how an X.500 name is rendered as a string: the low values 0 to 4 pick one output style,
 * and the higher single-bit flags adjust character encoding, ordering and separators.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    // http://msdn.microsoft.com/en-us/library/ms755174%28v=vs.85%29.aspx
    internal enum X500NameFlags
    {

        XcnCertNameStrNone = 0x00000000,
        XcnCertSimpleNameStr = 0x00000001,
        XcnCertOidNameStr = 0x00000002,
        XcnCertX500NameStr = 0x00000003,
        XcnCertXmlNameStr = 0x00000004,
        /// <summary>
        /// From here on each value is its own bit, so a style and several flags combine with |; for
        /// example XcnCertX500NameStr | XcnCertNameStrReverseFlag gives 0x02000003.
        /// </summary>
        XcnCertNameStrDisableIe4Utf8Flag = 0x00010000,
        XcnCertNameStrEnableT61UnicodeFlag = 0x00020000,
        XcnCertNameStrEnableUtf8UnicodeFlag = 0x00040000,
        XcnCertNameStrForceUtf8DirStrFlag = 0x00080000,
        XcnCertNameStrDisableUtf8DirStrFlag = 0x00100000,
        XcnCertNameStrEnablePunycodeFlag = 0x00200000,
        XcnCertNameStrForwardFlag = 0x01000000,
        XcnCertNameStrReverseFlag = 0x02000000,
        XcnCertNameStrCommaFlag = 0x04000000,
        XcnCertNameStrCrlfFlag = 0x08000000,
        XcnCertNameStrNoQuotingFlag = 0x10000000,
        XcnCertNameStrNoPlusFlag = 0x20000000,
        XcnCertNameStrSemicolonFlag = 0x40000000
    }
}
