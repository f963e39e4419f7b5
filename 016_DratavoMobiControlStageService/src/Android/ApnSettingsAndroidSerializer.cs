/*
 * Copies an access point setting into a template with empty strings in place of null or empty
 * text. OtherSettingsProvider builds a command element from that template and its user-define
 * flags, then packs it under the key looked up for ApnSettingsAndroid. Deserialize goes the other
 * way: it strips a leading header, decompresses with the same key, splits on '~' and assigns the
 * fields by position. Both directions must agree on that key and on the field order, because
 * nothing in the text names the fields.
 */
using System;
using System.Linq;
using Dratavo.MobiControlStage.Service.Internal;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service.Android
{
    /// <summary>
    /// Turns an Android access point setting into a packed deployment string and reads the thirteen
    /// packed fields back in order.
    /// </summary>
    public class ApnSettingsAndroidSerializer : IMsSettingSerializer
    {
        /// <summary>
        /// Serializes the specified profile to deployment string. 
        /// </summary>
        /// <param name="options">Represents an Apn Setting profile</param>
        public string Serialize(MobiScanSetting options)
        {
            // Anything other than an ApnSettingsAndroid, including null, skips the block and
            // yields the empty string.
            var androidProfile = options as ApnSettingsAndroid;
            var compressedData = "";

            if (androidProfile != null)
            {
                // The template is a separate object, so the caller's setting is left as it is.
                // Text members that are null become "", while the codes, default connection,
                // access point type and authentication type are copied unchanged.
                var profileTemplate = new ApnSettingsAndroid
                {
                    ApnDisplayNameOfApn = (string.IsNullOrEmpty(androidProfile.ApnDisplayNameOfApn) ? "" : androidProfile.ApnDisplayNameOfApn),
                    ApnGeneralAccessPointName = (string.IsNullOrEmpty(androidProfile.ApnGeneralAccessPointName) ? "" : androidProfile.ApnGeneralAccessPointName),
                    ApnGeneralMobileCountryCode = androidProfile.ApnGeneralMobileCountryCode,
                    ApnGeneralMobileNetworkCode = androidProfile.ApnGeneralMobileNetworkCode,
                    DefaultConnection = androidProfile.DefaultConnection,
                    AccessPointType = androidProfile.AccessPointType,
                    ApnServerAccessPointConnectionUserName = (string.IsNullOrEmpty(androidProfile.ApnServerAccessPointConnectionUserName) ? "" : androidProfile.ApnServerAccessPointConnectionUserName),
                    ApnServerAccessPointConnectionPassword = (string.IsNullOrEmpty(androidProfile.ApnServerAccessPointConnectionPassword) ? "" : androidProfile.ApnServerAccessPointConnectionPassword),
                    ApnServerServerAddress = (string.IsNullOrEmpty(androidProfile.ApnServerServerAddress) ? "" : androidProfile.ApnServerServerAddress),
                    ApnServerPort = (string.IsNullOrEmpty(androidProfile.ApnServerPort) ? "" : androidProfile.ApnServerPort),
                    ApnProxyServerAddress = (string.IsNullOrEmpty(androidProfile.ApnProxyServerAddress) ? "" : androidProfile.ApnProxyServerAddress),
                    ApnProxyPort = (string.IsNullOrEmpty(androidProfile.ApnProxyPort) ? "" : androidProfile.ApnProxyPort),
                    ApnProxyMmsProxyServerAddress = (string.IsNullOrEmpty(androidProfile.ApnProxyMmsProxyServerAddress) ? "" : androidProfile.ApnProxyMmsProxyServerAddress),
                    ApnProxyMmsServerAddress = (string.IsNullOrEmpty(androidProfile.ApnProxyMmsServerAddress) ? "" : androidProfile.ApnProxyMmsServerAddress),
                    ApnProxyMmsServerAddressPort = (string.IsNullOrEmpty(androidProfile.ApnProxyMmsServerAddressPort) ? "" : androidProfile.ApnProxyMmsServerAddressPort),
                    ApnAuthenticationType = androidProfile.ApnAuthenticationType,
                    OtherSettingName = (string.IsNullOrEmpty(androidProfile.OtherSettingName) ? "" : androidProfile.OtherSettingName),
                    SettingName = (string.IsNullOrEmpty(androidProfile.SettingName) ? "" : androidProfile.SettingName),
                };

                // A user-define object of another type also gives null here, and null is then what
                // the provider receives.
                var comUserDefines = options.SettingUserDefines == null ?
                    null : options.SettingUserDefines as ApnSettingAndroidUserDefines;

                var set = new OtherSettingsProvider();
                var cmdElement = set.ApnSettingAndroidAddToCommandElement(profileTemplate, comUserDefines);

                // Deserialize decompresses with the key from this same entry, so both sides must
                // keep looking up typeof(ApnSettingsAndroid).
                var comKey = OtherSettingsProvider.OtherSettingCommandIndex[typeof(ApnSettingsAndroid)];
                // The packed result reaches compressedData only through the ref argument.
                set.GetPackedCommand(cmdElement.DataList, ref compressedData, comKey, cmdElement.UserDefinedList);
            }
            return compressedData;
        }

        /// <summary>
        /// Deserializes the specified text to profile. 
        /// </summary>
        /// <param name="text">Represents deployment string.</param>
        public MobiScanSetting Deserialize(string text)
        {
            // Drops two leading characters, then looks at the next eight. When both "<#" and "#>"
            // appear there, all eight are dropped; otherwise only two more go. Text under ten
            // characters throws here, since Substring(0, 8) needs eight characters after the first
            // cut.
            text = text.Substring(2);
            if (text.Substring(0, 8).Contains("<#") && text.Substring(0, 8).Contains("#>"))
            {
                text = text.Substring(8);
            }
            else text = text.Substring(2);

            // Decompression uses the same command key that Serialize packed with.
            text = OtherSettingsProvider.DeCompressData(text, OtherSettingsProvider.OtherSettingCommandIndex[typeof(ApnSettingsAndroid)]);
            // Only the user-define object of this instance is kept; the instance itself is
            // replaced by apn before returning.
            MobiScanSetting mobiScan = new MobiScanSetting { SettingName = "", SettingUserDefines = new UserDefines() };
            ApnSettingsAndroid apn = new ApnSettingsAndroid();
            // The result of this cast is what the returned setting carries as its user defines; no
            // user-define flags are read from the text.
            var zeroConfigUserDefines = mobiScan.SettingUserDefines as ApnSettingAndroidUserDefines;
            // The thirteen reads below follow the packing order from
            // ApnSettingAndroidAddToCommandElement; adding or moving a field means changing both
            // sides, and fewer than thirteen fields throws an index error.
            var values = text.Split(new[] { "~" }, StringSplitOptions.None);
            // i is the position in values and each read advances it by one, so every assignment
            // depends only on its place in the sequence.
            int i = 0;
            var profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnDisplayNameOfApn = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnGeneralAccessPointName = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnGeneralMobileCountryCode = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnGeneralMobileNetworkCode = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // Access point type is taken as plain text, while the next field, the default
            // connection, goes through StringAsInt.
            apn.AccessPointType = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.DefaultConnection = Utility.StringAsInt(profile.Value);
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnServerAccessPointConnectionUserName = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            apn.ApnServerAccessPointConnectionPassword = profile.Value;
            i++;

            // Each address is packed with its port as one "address:port" field, or as an empty
            // field when both are empty; the appended ':' gives an empty port for the latter.
            profile = Utility.RetrieveTypeValueFromData(values[i]);
            var addressPort = (profile.Value + ":").Split(':');
            apn.ApnServerServerAddress = addressPort[0];
            apn.ApnServerPort = addressPort[1];
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            addressPort = (profile.Value + ":").Split(':');
            apn.ApnProxyServerAddress = addressPort[0];
            apn.ApnProxyPort = addressPort[1];
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // The MMS proxy address is a single field with no port split.
            apn.ApnProxyMmsProxyServerAddress = profile.Value;
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            addressPort = (profile.Value + ":").Split(':');
            apn.ApnProxyMmsServerAddress = addressPort[0];
            apn.ApnProxyMmsServerAddressPort = addressPort[1];
            i++;

            profile = Utility.RetrieveTypeValueFromData(values[i]);
            // The integer is cast straight to the enum, so a number outside its named members is
            // kept as is.
            apn.ApnAuthenticationType = (ApnAuthTypesAndroid)Utility.StringAsInt(profile.Value);
            i++;

            mobiScan = apn;
            mobiScan.SettingUserDefines = zeroConfigUserDefines;
            return mobiScan;
        }
    }
}
