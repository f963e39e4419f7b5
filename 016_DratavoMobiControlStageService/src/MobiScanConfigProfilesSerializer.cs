/*
 * Converts a MobiScanConfigProfile to and from text made of eight fixed "Key=`value`;" header
 * fields followed by the settings list from MobiScanSettingsSerializer. The password is stored
 * through Utility.EncryptData in Auto mode and recovered with DecryptData. Settings are serialized
 * with the profile's encryption type and plain password, and deserialized with those plus the
 * compression value, so the header must be parsed before the settings. The file-based overloads
 * hand saving and loading to MobiScanConfigProfileProvider.
 */
using Dratavo.MobiControlStage.Contracts;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Contracts.Data;
using System.Globalization;
using Dratavo.MobiControlStage.Service.Internal;
using System;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

namespace Dratavo.MobiControlStage.Service
{
    public class MobiScanConfigProfilesSerializer : IMobiScanConfigProfilesSerializer
    {
        public string Serialize(MobiScanConfigProfile profile)
        {
            string result = "";
            string type = "";
            string name = "";
            string version = "";
            string encryptionType = "";
            string encPassword = "";
            string applyColdBoot = "";
            string compression = "";
            string comments = "";
            string escapeChar = "";

            MobiScanSettingsSerializer serializer = new MobiScanSettingsSerializer();
            // The settings are serialized first and appended after the header when the result is
            // assembled.
            result += serializer.Serialize(profile.SettingList,
                profile.EncryptionType, profile.UnencryptedPassword);

            name += profile.ConfigName;
            version += profile.Version;
            // The enum is written as its integer in invariant culture, and Deserialize casts that
            // integer back.
            encryptionType += ((int)profile.EncryptionType).ToString(CultureInfo.InvariantCulture);
            // A null password is encrypted as "", so the header field is always present.
            encPassword += Utility.EncryptData((profile.UnencryptedPassword) ?? "", ProfileEncryptType.Auto, "");
            // Written as "1" or "0"; Deserialize treats only "1" as true.
            applyColdBoot += (profile.ApplyColdBoot) ? "1" : "0";
            compression += profile.Compression.ToString(CultureInfo.InvariantCulture);
            comments += profile.Comments;
            escapeChar += profile.EscapeCharacter;

            // Header order is fixed; Deserialize reads it positionally. Values holding "`;" will
            // break that parse.
            type = "CPName=`" + name + "`;CPVersion=`" + version + "`;"
                + "CPEncryptionType=`" + encryptionType + "`;CPEncryptedPassword=`" + encPassword + "`;"
                + "CPApplyColdBoot=`" + applyColdBoot + "`;CPCompression=`" + compression + "`;"
                + "CPComments=`" + comments + "`;CPEscapeCharacter=`" + escapeChar + "`;" + result;

            return type;
        }

        /// <summary>
        /// Returns 0 on success and also when fileLocation is null or empty, where nothing is
        /// saved; returns -1 if Save throws, without passing the exception on.
        /// </summary>
        public int Serialize(MobiScanConfigProfile profile, string fileLocation)
        {
            try
            {
                MobiScanConfigProfileProvider sp = new MobiScanConfigProfileProvider();
                if (!string.IsNullOrEmpty(fileLocation))
                {
                    sp.Save(fileLocation, profile);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        public MobiScanConfigProfile Deserialize(string text)
        {
            string [] split = new string[] { "`;" };
            MobiScanConfigProfile profile = new MobiScanConfigProfile();
            MobiScanSettingsSerializer serializer = new MobiScanSettingsSerializer();
            string[] textArray = text.Split(split, System.StringSplitOptions.None);
            // Each field value is the text between its "Key=`" prefix and the next "`;", so a value
            // may hold ";". actualLength is the index of that ";", and the -1 drops the closing "`".
            // For "CPName=`ab`;", the ";" is at 11, giving length 11-8-1=2.
            int actualLength = text.IndexOf("`;", "CPName=`".Length, StringComparison.Ordinal) + 1;
            // subStr starts just past the "`;" that closes the name, so each following key sits at
            // index 0 of subStr.
            string subStr = text.Substring(actualLength + 1);
            try
            {
                profile.ConfigName = text.Substring("CPName=`".Length, actualLength - "CPName=`".Length - 1); 
                // Each step finds the next "`;" after the key prefix, takes the value between
                // them, and advances past it. Key names are not checked, so fields must appear in
                // exactly the order Serialize writes them.
                actualLength = subStr.IndexOf("`;", "CPVersion=`".Length, StringComparison.Ordinal) + 1;
                profile.Version = subStr.Substring("CPVersion=`".Length, actualLength - "CPVersion=`".Length - 1);
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPEncryptionType=`".Length, StringComparison.Ordinal) + 1;
                profile.EncryptionType = (ProfileEncryptType)Utility.StringAsInt(subStr.Substring("CPEncryptionType=`".Length, actualLength - "CPEncryptionType=`".Length - 1));
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPEncryptedPassword=`".Length, StringComparison.Ordinal) + 1;
                // The stored password is decrypted here, so the profile holds it in plain text for
                // the settings step.
                profile.UnencryptedPassword = Utility.DecryptData(subStr.Substring("CPEncryptedPassword=`".Length, actualLength - "CPEncryptedPassword=`".Length - 1), ProfileEncryptType.Auto, "", 0);
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPApplyColdBoot=`".Length, StringComparison.Ordinal) + 1;
                profile.ApplyColdBoot = "1" == subStr.Substring("CPApplyColdBoot=`".Length, actualLength - "CPApplyColdBoot=`".Length - 1);
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPCompression=`".Length, StringComparison.Ordinal) + 1;
                profile.Compression = Utility.StringAsInt(subStr.Substring("CPCompression=`".Length, actualLength - "CPCompression=`".Length - 1));
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPComments=`".Length, StringComparison.Ordinal) + 1;
                profile.Comments = subStr.Substring("CPComments=`".Length, actualLength - "CPComments=`".Length - 1);
                subStr = subStr.Substring(actualLength + 1);
                actualLength = subStr.IndexOf("`;", "CPEscapeCharacter=`".Length, StringComparison.Ordinal) + 1;
                profile.EscapeCharacter = subStr.Substring("CPEscapeCharacter=`".Length, actualLength - "CPEscapeCharacter=`".Length - 1);

                // After the escape character field, what remains is the settings text.
                subStr = subStr.Substring(actualLength + 1);

                // The encryption type, password and compression parsed above are needed here to
                // decode the settings.
                profile.SettingList = serializer.Deserialize(subStr, profile.EncryptionType, profile.UnencryptedPassword, profile.Compression);
            }
            catch (Exception e)
            {
                // Any failure, including a missing "`;" that makes a length negative, is rethrown
                // as a plain Exception holding the whole input and the inner message, without the
                // inner exception itself.
                throw new Exception("Failed to retrieve substring of '" + text + "' with message: " + e.Message);
            }

            return profile;
        }
        /// <summary>
        /// Loads the profile from the file; when fileLocation is null or empty a new default
        /// profile is returned instead.
        /// </summary>
        public MobiScanConfigProfile Deserialize(string text, string fileLocation)
        {
            MobiScanConfigProfile profile = new MobiScanConfigProfile();

            MobiScanConfigProfileProvider sp = new MobiScanConfigProfileProvider();
            if (!string.IsNullOrEmpty(fileLocation))
            {
                profile = sp.Load(fileLocation);
            }
            return profile;
        }
    }
}
