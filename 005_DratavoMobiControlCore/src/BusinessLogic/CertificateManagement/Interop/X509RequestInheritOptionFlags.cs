/*
 * Options for what a request inherits from an existing one; with no access modifier the enum is
 * internal.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    enum X509RequestInheritOptionFlags
    {

        /// <summary>
        /// Values 0 to 4 are one choice held in the low nibble that InheritKeyMask 0xf isolates,
        /// not separate bits.
        /// </summary>
        InheritDefault = 0x0,
        InheritNewDefaultKey = 0x1,
        InheritNewSimilarKey = 0x2,
        InheritPrivateKey = 0x3,
        InheritPublicKey = 0x4,
        InheritKeyMask = 0xf,
        InheritNone = 0x10,
        InheritRenewalCertificate = 0x20,
        InheritTemplate = 0x40,
        InheritSubject = 0x80,
        InheritExtensions = 0x100,
        InheritSubjectAltName = 0x200,
        InheritValidityPeriod = 0x400,
        InheritTemplateFlag = InheritTemplate,
        InheritSubjectFlag = InheritSubject,
        InheritSubjectAltNameFlag = InheritSubjectAltName
    }
}
