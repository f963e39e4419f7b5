/*
 * Subject alternative name forms for SCEP: RFC 822 e-mail, DNS and URI.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum SCEPAlternateSubjectNameType
    {
        RFC822 = 0,
        DNS = 1,
        URI = 2
    }
}
