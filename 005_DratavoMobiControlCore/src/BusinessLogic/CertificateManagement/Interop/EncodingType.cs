/*
 * Numeric encoding selectors for converting certificate data to and from strings: the low values
 * each name one format, and the high bits are modifiers that can be ORed onto that format.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    internal enum EncodingType : uint
    {

        XcnCryptStringBase64Header = 0x00000000,
        XcnCryptStringBase64 = 0x00000001,
        XcnCryptStringBinary = 0x00000002,
        XcnCryptStringBase64Requestheader = 0x00000003,
        XcnCryptStringHex = 0x00000004,
        XcnCryptStringHexascii = 0x00000005,
        XcnCryptStringBase64Any = 0x00000006,
        XcnCryptStringAny = 0x00000007,
        XcnCryptStringHexAny = 0x00000008,
        XcnCryptStringBase64X509Crlheader = 0x00000009,
        XcnCryptStringHexaddr = 0x0000000a,
        XcnCryptStringHexasciiaddr = 0x0000000b,
        XcnCryptStringHexraw = 0x0000000c,

        // Flags
        XcnCryptStringHashdata = 0x10000000,
        XcnCryptStringStrict = 0x20000000,
        XcnCryptStringNocrlf = 0x40000000,
        /// <summary>
        /// 0x80000000 is larger than int.MaxValue, which is why the enum's underlying type is uint.
        /// </summary>
        XcnCryptStringNocr = 0x80000000
    }
}
