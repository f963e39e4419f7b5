/*
 * Loads and stores the license as SignedData in the file store reached through IFileManager, under
 * one fixed id, name and category, so SaveToDatabase writes what ReadFromDatabase later finds.
 * Reading goes through Read, which parses the current signed format first. If that fails, Read
 * parses the older license format with OldLicenseSerializer and converts the result into
 * SignedData.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

using CommonServiceLocator;

using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class LicenseSignedDataUtility
    {
        #region Public Methods
        /// <summary>
        /// Read the signed data from the database.
        /// </summary>
        public static SignedData ReadFromDatabase()
        {
            using (var fileContentResult = ServiceLocator.Current.GetInstance<IFileManager>().GetContentByNameAndCategory(Guid.Empty, "license.xml", FileCategory.LicenseFile))
            {
                using (var streamReader = new StreamReader(fileContentResult.Content))
                {
                    // A null Info yields null rather than an exception, so callers must handle the
                    // case of no stored license.
                    if (fileContentResult.Info == null)
                    {
                        return null;
                    }
                    // Reading the file from the database moves the stream pointer to the end of the file so resetting
                    streamReader.BaseStream.Position = 0;

                    return Read(streamReader);
                }

            }
        }

        /// <summary>
        /// Save the signed data to the database.
        /// </summary>
        public static void SaveToDatabase(SignedData signedData)
        {
            if (signedData == null)
            {
                throw new ArgumentNullException("signedData");
            }

            var serializer = new DataContractSerializer(typeof(SignedData));
            using (var memoryStream = new MemoryStream())
            {
                serializer.WriteObject(memoryStream, signedData);
                // Rewound so that the file manager reads the serialized XML from its start rather
                // than an empty remainder.
                memoryStream.Position = 0;
                ServiceLocator.Current.GetInstance<IFileManager>().Save(Guid.Empty, "license.xml", FileCategory.LicenseFile, memoryStream, null);
            }
        }

        /// <summary>
        /// Read signed data form from the reader.
        /// </summary>
        public static SignedData Read(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // The text is read once into a string so that each parser can get its own fresh
            // StringReader over the same content.
            var content = reader.ReadToEnd();
            SignedData signedData = null;

            try
            {
                signedData = SignedDataExtensions.Read(new StringReader(content));
            }
            catch (Exception ex1)
            {
                try
                {
                    var license = OldLicenseSerializer.Read(new StringReader(content));
                    signedData = SignedDataHelper.CreateSignedData(license);
                }
                catch (Exception ex2)
                {
                    LicensingUtility.GetActivationTracer().WriteWarning(ex2);
                }

                if (signedData == null)
                {
                    LicensingUtility.GetActivationTracer().WriteError(ex1);
                }
            }

            return signedData;
        }
        #endregion

    }
}
