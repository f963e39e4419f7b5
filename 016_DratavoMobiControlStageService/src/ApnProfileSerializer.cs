/*
 * Converts an ApnProfile, a mobile data access point with credentials and connection flags, to a
 * packed command string and back through WiFiProfilesProvider. Serialize escapes ampersands in the
 * APN name and packs the fields together with the APN user-define flags. Deserialize splits the
 * decompressed text on unescaped "~" characters. It reads seven fields by position and rebuilds
 * each user-define flag from whether that field's type is "user". Serialize may also write the
 * WiFi profile name into the caller's SettingName.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;


namespace Dratavo.MobiControlStage.Service
{
    public class ApnProfileSerializer : IMsSettingSerializer
    {

          /// <summary>
          /// HasRestrictedChars follows each "&amp;" with EscapeChar, so "&amp;" becomes
          /// "&amp;amp;".
          /// </summary>
          public const string Ampersand = "&";
          public const string EscapeChar = "amp;";

        #region IMsSettingSerializer Members

        public string Serialize(MobiScanSetting options)
        {
            ApnProfile apnProfileSetting = options as ApnProfile;
            string sendData = "";
          
            // Only an exactly empty SettingName is filled, and the change lands on the caller's
            // object, not on the copy below.
            if (options.SettingName == string.Empty && apnProfileSetting != null)
            {                
                options.SettingName =
                    apnProfileSetting.WiFiProfileName;

            }


            if (apnProfileSetting != null)
            {
                // Strings are copied with nulls turned into ""; ConnectsTo and the two flags are
                // copied unchanged.
                ApnProfile apnProfile = new ApnProfile
                {
                    ApnName = string.IsNullOrEmpty(apnProfileSetting.ApnName) ? "" : apnProfileSetting.ApnName,
                    ConnectsTo = apnProfileSetting.ConnectsTo,
                    UserName = string.IsNullOrEmpty(apnProfileSetting.UserName) ? "" : apnProfileSetting.UserName,
                    Password = string.IsNullOrEmpty(apnProfileSetting.Password) ? "" : apnProfileSetting.Password,
                    ApnAddress = string.IsNullOrEmpty(apnProfileSetting.ApnAddress) ? "" : apnProfileSetting.ApnAddress,
                    EnableRadio = apnProfileSetting.EnableRadio,
                    WaitForConnection = apnProfileSetting.WaitForConnection,
                    WiFiProfileName = string.IsNullOrEmpty(apnProfileSetting.WiFiProfileName) ? "" : apnProfileSetting.WiFiProfileName,
                  
                };
                // User defines of any other type become null through the "as" cast.
                ApnUserDefines apnUserDefines = options.SettingUserDefines != null ? options.SettingUserDefines as ApnUserDefines : null;

                var apnName = apnProfile.ApnName;
                // Only the ref update matters, since the method always returns false. Only ApnName
                // is escaped.
                HasRestrictedChars(ref apnName);
                apnProfile.ApnName = apnName;

                var wiFiProfilesProvider = new WiFiProfilesProvider();
                var ownerProfileCommandElement = wiFiProfilesProvider.ApnProfileAddToCommandElement(apnProfile, apnUserDefines);
                var commandIndex = WiFiProfilesProvider.WiFiCommandIndex[typeof(ApnProfile)];

                // Unlike the Android settings, the user-defined list is packed alongside the data.
                wiFiProfilesProvider.GetPackedCommand(ownerProfileCommandElement.DataList, ref sendData, commandIndex, ownerProfileCommandElement.UserDefinedList);
          
            }
            return sendData;
        }
        /// <summary>
        /// Analyzes string for reserved characters.
        /// Replaces the valid reserved character with appropriate escape sequence.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool HasRestrictedChars(ref string text)
        {
            //check for null string
            if (string.IsNullOrEmpty(text))
            {
                // Null or empty text is left unchanged.
                return false;
            }

            // Convert string to char array
            char[] strToCharArray = Ampersand.ToCharArray();
            int lastProcessedPos=0;
            bool done=false;
            while (!done)
            {
                // The search starts at lastProcessedPos, so ampersands already escaped are not
                // found again.
                lastProcessedPos = text.IndexOfAny(strToCharArray, lastProcessedPos);
              
                if (lastProcessedPos == -1)
                {
                    done = true;
                }
                else
                {
                    //If ampersand found , inserting escape character at the next position
                    text = text.Insert(lastProcessedPos + 1, EscapeChar);
                    // Resumes inside the inserted "amp;", which holds no ampersand. For example,
                    // "a&b&c" becomes "a&amp;b&amp;c" and the loop ends.
                    lastProcessedPos = lastProcessedPos + 2;                   
                }           

            }
            // The result is false whether or not anything was escaped.
            return false;
        }

        public MobiScanSetting Deserialize(string text)
        {
            text = text.Substring(2); //Remove logon type from the package string

            //Remove the MScan special header (if any).
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                // An 8-character "<#…#>" header is removed; otherwise only 2 characters are
                // dropped.
                text = text.Substring(8);
            }
            else
            {
                text = text.Substring(2);
            }

            // Decompression always uses the ApnProfile index, whatever the prefix held.
            text = WiFiProfilesProvider.DeCompressData(text, WiFiProfilesProvider.WiFiCommandIndex[typeof(ApnProfile)]);

            MobiScanSetting apnProfileSetting = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };

            // WiFiProfileName is not in the payload, so it comes back as "".
            ApnProfile apnProfile = new ApnProfile { ApnName = "", ConnectsTo = 0, UserName = "", Password = "", ApnAddress = "", EnableRadio = 1, WiFiProfileName = ""};
            
            // Fields are read by position in this exact order: name, connection type, user name,
            // password, address, wait flag and radio flag. Seven "~"-separated fields are
            // required; a "~" escaped with "^" stays inside its field.
            string[] sA = System.Text.RegularExpressions.Regex.Split(text, @"(?<!((^|[^\^])(\^{2})*\^))\~");
            
            // The split skips a "~" preceded by an odd number of "^". "a^~b~c" splits into "a^~b"
            // and "c", while "a^^~b" splits into "a^^" and "b" because "^^" is an escaped caret.
            int pos = 0;
            // Each flag starts false and turns true only when its field's type is "user".
            ApnUserDefines apnUserDefines = new ApnUserDefines { ApnNameUserDefine = false, UserNameUserDefine = false, PasswordUserDefine = false, UrlUserDefine = false };  

            #region to fill the ApnProfileXML

            ProfileElement profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            apnUserDefines.ApnNameUserDefine = "user" == profileElement.Type;
            apnProfile.ApnName= profileElement.Value;
            pos++;


            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            // The number is cast to ConnectionType with no range check.
            apnProfile.ConnectsTo = (ConnectionType)Utility.StringAsInt(profileElement.Value);
            pos++;

            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            apnUserDefines.UserNameUserDefine = "user" == profileElement.Type;
            apnProfile.UserName   = profileElement.Value;
            pos++;

            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            apnUserDefines.PasswordUserDefine = "user" == profileElement.Type;
            apnProfile.Password = profileElement.Value;
            pos++;

            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            apnUserDefines.UrlUserDefine = "user" == profileElement.Type;
            apnProfile.ApnAddress = profileElement.Value;
            pos++;

            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            // WaitForConnection is read here, and Serialize copies it into the packed
            // profile.
            apnProfile.WaitForConnection = Utility.StringAsInt(profileElement.Value);
            pos++;

            profileElement = Utility.RetrieveTypeValueFromData(sA[pos]);
            // The last field, so pos is not advanced.
            apnProfile.EnableRadio = Utility.StringAsInt(profileElement.Value);

            #endregion
            apnProfileSetting = apnProfile;
            // The recovered flags replace the empty UserDefines set when the result was first
            // created.
            apnProfileSetting.SettingUserDefines = apnUserDefines;
            return apnProfileSetting;
        }

       
        #endregion
    }
}
