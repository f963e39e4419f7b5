// Stands in for SignedData of the maker's service contracts (Dratavo.MobiControl.DratavoServicesContracts),
// which the repo lacks: a data contract serialized as text (Data) with the maker's signature over it.
using System;
using System.Runtime.Serialization;
using System.Security;

namespace Dratavo.MobiControl.DratavoServicesContracts
{
    [DataContract]
    public class SignedData
    {
        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public string Signature { get; set; }

        /// <summary>
        /// Reads the signed contract. The maker's key that checks the signature is not part of this
        /// build, so no signed data is accepted.
        /// </summary>
        public T GetData<T>()
        {
            throw new SecurityException("The signature of " + typeof(T).Name + " cannot be verified: the signing key is not available.");
        }
    }
}
