/*
 * Flag values naming hash algorithms; Sha1 | Sha3 gives 5.
 */
using System;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Flags]
    public enum HashAlgorithm
    {
        Sha1 = 1,
        Sha2 = 2,
        Sha3 = 4
    }
}
