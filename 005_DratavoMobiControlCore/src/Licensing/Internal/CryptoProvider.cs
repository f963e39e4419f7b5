using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    /// <summary>
    /// Holds the base32-style code encoding and DSA signing or verification for strings and XML
    /// documents, using the embedded key blobs.
    /// </summary>
    internal static class CryptoProvider
    {
        private static readonly byte[] EncriptionPrivateKey =
        {
            0x00 // DSA private key blob placeholder
        };

        private static readonly byte[] DecriptionPublicKey =
        {
            0x00 // DSA public key blob placeholder
        };

        #region Public

        #region Encoded

        /// <summary>
        /// I, O, 0 and 1 are left out, leaving 24 letters and 8 digits: 32 symbols, one per 5-bit
        /// value.
        /// </summary>
        public const string Base32CharsOnly = "ABCDEFGHJKLMNPQRSTUVWXYZ";
        public const string Base32Digits = "23456789";
        public const string Base32Chars = Base32CharsOnly + Base32Digits;

        private const int MinEncodingDataLength = 16;

        /// <summary>
        /// Packs the bytes into 5-bit groups, least significant bits first, one symbol per group.
        /// Sixteen bytes give 26 symbols. Input shorter than 16 bytes is rejected.
        /// </summary>
        public static string Encode(byte[] data)
        {
            if (data.Length < MinEncodingDataLength)
            {
                throw new ArgumentException("Too small length of data to be encoded (" + data.Length + " while minimum " +
                                            MinEncodingDataLength + " is allowed)");
            }

            var encoded = new StringBuilder();
            byte b = 0;
            int i = 0;
            while (i < data.Length)
            {
                // b is the bit offset within data[i]. When b is above 3 the group runs into the
                // next byte, which supplies the group's upper bits.
                var digit = (byte)((data[i] & (byte)(31 << b)) >> b);
                if (b > 3)
                {
                    if (++i < data.Length)
                    {
                        byte next = (i < data.Length) ? data[i] : (byte)0;
                        int upper = ((next & (31 >> (8 - b))) << (8 - b));
                        digit |= (byte)upper;
                    }
                }
                else if (b == 3)
                {
                    // At offset 3 the group ends exactly at a byte boundary, so the encoder moves
                    // to the next byte without borrowing bits.
                    ++i;
                }
                b = (byte)((b + 5) % 8);
                encoded.Append(Base32Chars[digit]);
            }

            return encoded.ToString();
        }

        /// <summary>
        /// Reverses Encode. The output holds floor(length*5/8) bytes; 26 symbols give 16 bytes.
        /// Leftover bits are dropped only when they are zero, otherwise decoding throws.
        /// </summary>
        public static byte[] Decode(string encodedValue)
        {
            int bit = 0;
            int index = 0;

            int n = (encodedValue.Length * 5) / 8;
            var result = new byte[n];

            int i = 0;
            while (i < encodedValue.Length)
            {
                char letter = encodedValue[i];
                int any = Base32Chars.IndexOf(letter);
                if (any == -1)
                {
                    throw new ArgumentException("Incorrect Encoded string");
                }
                ++i;
                any &= 31;
                result[index] |= (byte)((any << bit) & 255);
                if (bit > 3 && index < encodedValue.Length - 1)
                {
                    var mask = (byte)((any >> (8 - bit)) & 255);
                    if (index < result.Length - 1)
                    {
                        result[++index] |= mask;
                    }
                    else if (mask != 0)
                    {
                        throw new ArgumentException("Can't decode string correctly");
                    }
                }
                else if (bit == 3)
                {
                    ++index;
                }
                bit = (bit + 5) % 8;
            }
            return result;
        }

        #endregion Encoded

        #region Sign text

        public static byte[] SignString(string source)
        {
            // Provider type 13 is the DSS/DH provider that DSACryptoServiceProvider requires.
            CspParameters cspParams = new CspParameters(13);

            byte[] encryptedSource;
            bool verify = true;
            using (var signProvider = new DSACryptoServiceProvider(cspParams))
            {
                signProvider.ImportCspBlob(EncriptionPrivateKey);

                var encoder = new UTF8Encoding();
                var bytes = encoder.GetBytes(source);
                encryptedSource = signProvider.SignData(bytes);

                //Verify it is correct
                if (signProvider.VerifyData(bytes, encryptedSource))
                {
                    //Reverse result to convert little endian to big endian
                    Array.Reverse(encryptedSource, 0, 20);
                    Array.Reverse(encryptedSource, 20, 20);
                }
                else //Critical error
                {
                    verify = false;
                }
            }
            if (!verify)
            {
                throw new ArgumentException("Can't verify recenlty signed string");
            }

            return encryptedSource;
        }

        public static bool VerifyStringSignature(string source, string signature)
        {
            var data = Decode(signature);
            return VerifyStringSignature(source, data);
        }

        public static bool VerifyStringSignature(string source, byte[] signature)
        {
            // The bytes are cloned so the caller's signature array is not reversed in place.
            var data = (byte[])signature.Clone();

            //Reverse result to convert big endian to little endian
            Array.Reverse(data, 0, 20);
            Array.Reverse(data, 20, 20);

            var cspParams = new CspParameters(13) { Flags = CspProviderFlags.UseMachineKeyStore };

            bool result;
            using (var verifyProvider = new DSACryptoServiceProvider(cspParams))
            {
                verifyProvider.ImportCspBlob(DecriptionPublicKey);

                var encoder = new UTF8Encoding();
                var bytes = encoder.GetBytes(source);
                result = verifyProvider.VerifyData(bytes, data);
            }
            return result;
        }

        #endregion Sign text

        #region Sign xml file

        public static void SaveDocWithSignatureDsa(string path, string newPath)
        {
            // Whitespace is preserved because the enveloped signature covers the exact document
            // text, and a null resolver stops the document from loading external resources.
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            doc.Load(path);

            using (var arcfour = new DSACryptoServiceProvider())
            {

                arcfour.ImportCspBlob(EncriptionPrivateKey);

                SignXml(doc, arcfour);
            }

            Console.WriteLine("XML file signed.");

            doc.Save(newPath);
        }

        /// <summary>
        /// Throws CryptographicException, not false, when the document holds no Signature element
        /// or more than one.
        /// </summary>
        public static bool VerifyDocWithSignatureDsa(string path)
        {
            var xmlDoc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            xmlDoc.Load(path);

            Console.WriteLine("Verifying signature...");

            bool result;
            using (var verifyProvider = new DSACryptoServiceProvider())
            {
                verifyProvider.ImportCspBlob(DecriptionPublicKey);

                result = VerifyXml(xmlDoc, verifyProvider);
            }

            Console.WriteLine(result ? "The XML signature is valid." : "The XML signature is NOT valid.");

            return result;
        }

        #endregion Sign xml file

        #endregion Public

        #region Private

        //Sign an XML file.
        //This document cannot be verified unless the verifying
        //code has the key with which it was signed.
        private static void SignXml(XmlDocument doc, AsymmetricAlgorithm key)
        {
            // Check arguments.
            if (doc == null)
                throw new ArgumentException("Doc");
            if (key == null)
                throw new ArgumentException("Key");

            // Create a SignedXml object.
            var signedXml = new SignedXml(doc) { SigningKey = key };

            // Create a reference to be signed.
            var reference = new Reference 
            {
                Uri = String.Empty
            };

            // Add an enveloped transformation to the reference.
            var env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            System.Xml.XmlElement xmlDigitalSignature = signedXml.GetXml();

            // Append the element to the XML document.
            if (doc.DocumentElement != null)
            {
                doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
            }
        }

        //Verify the signature of an XML file against an asymmetric
        //algorithm and return the result.
        private static bool VerifyXml(XmlDocument doc, AsymmetricAlgorithm key)
        {
            // Check arguments.
            if (doc == null)
                throw new ArgumentException("Doc");
            if (key == null)
                throw new ArgumentException("Key");

            // Create a new SignedXml object and pass it
            // the XML document class.
            var signedXml = new SignedXml(doc);

            // Find the "Signature" node and create a new
            // XmlNodeList object.
            System.Xml.XmlNodeList nodeList = doc.GetElementsByTagName("Signature");

            // Throw an exception if no signature was found.
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            // Only one signature for the entire XML document
            // is supported. Throw an exception if more than
            // one signature was found.
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            // Load the first <signature> node. 
            signedXml.LoadXml((System.Xml.XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature(key);
        }

        #endregion Private
    }

}
