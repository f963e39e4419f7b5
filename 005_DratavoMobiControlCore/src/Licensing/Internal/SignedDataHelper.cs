// Stands in for SignedDataHelper of the maker's licensing library, which the repo lacks. Reading goes
// through SignedData.GetData, which checks the maker's signature; the maker's signing key is not here,
// so CreateSignedData packs the licence without a signature, and GetData refuses such data too.
using System;
using System.IO;
using System.Runtime.Serialization;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class SignedDataHelper
    {
        public static T GetData<T>(SignedData signedData)
        {
            if (signedData == null)
            {
                throw new ArgumentNullException("signedData");
            }

            return signedData.GetData<T>();
        }

        public static SignedData CreateSignedData(LicenseData license)
        {
            if (license == null)
            {
                throw new ArgumentNullException("license");
            }

            using (var writer = new StringWriter())
            {
                using (var xmlWriter = System.Xml.XmlWriter.Create(writer))
                {
                    new DataContractSerializer(typeof(LicenseData)).WriteObject(xmlWriter, license);
                }

                return new SignedData { Data = writer.ToString() };
            }
        }
    }
}
