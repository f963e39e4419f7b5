using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Dratavo.MobiControl.DratavoServicesContracts;

namespace Dratavo.MobiControl.Core.Extensions
{
    /// <summary>Extension methods for <see cref="SignedData"/> type.</summary>
    public static class SignedDataExtensions
    {
        /// <summary>Read a signed data object from the specified reader.</summary>
        /// <param name="reader">A nonnull instance of <see cref="TextReader"/> that is to be used as the underlying text source.</param>
        /// <returns>An instance of the <see cref="SignedData"/> type.</returns>
        /// <exception cref="ArgumentNullException">The condition <paramref name="reader"/> is null.</exception>
        public static SignedData Read(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // The serializer is built per call; Read and Write must both use typeof(SignedData) so
            // the XML contract matches in both directions.
            var dataContractSerializer = new DataContractSerializer(typeof(SignedData));

            // Disposing the XmlReader here also disposes the caller's TextReader under the default
            // settings, so the reader cannot be reused after this call.
            using (var xmlReader = XmlReader.Create(reader))
            {
                // Malformed XML or a different root contract throws from ReadObject rather than
                // returning null.
                return (SignedData)dataContractSerializer.ReadObject(xmlReader);
            }
        }

        /// <summary>Writes the specified signed data object to the specified writer.</summary>
        /// <param name="signedData">A nonnull instance of <see cref="SignedData"/> type that is to be serialized.</param>
        /// <param name="writer">A nonnull instance of <see cref="TextWriter"/> that is to be used as the underlying text source.</param>
        /// <exception cref="ArgumentNullException">Either of <paramref name="signedData"/> and <paramref name="writer"/> is null.</exception>
        public static void Write(this SignedData signedData, TextWriter writer)
        {
            if (signedData == null)
            {
                throw new ArgumentNullException("signedData");
            }

            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            var dataContractSerializer = new DataContractSerializer(typeof(SignedData));

            // The XmlWriter must be disposed before returning so its buffered output is flushed
            // into the caller's writer.
            using (var xmlWriter = XmlWriter.Create(writer))
            {
                dataContractSerializer.WriteObject(xmlWriter, signedData);
            }
        }
    }
}
