/*
 * Assigns each Wi-Fi or option type a fixed integer command index and reads per-field user-defined
 * flags out of a ProfileCommandElement. The index table and the certificate name and placeholder
 * strings are static, so every instance and caller shares them. The two extractors look up each
 * flag by a fixed key name and copy it into a new user-defines object for the matching device
 * family.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControlStage.Contracts;
using Dratavo.MobiControlStage.Contracts.Operations;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;
using Dratavo.MobiControlStage.Contracts.Data.Android;
using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine;

namespace Dratavo.MobiControlStage.Service.Internal
{
    public partial class WiFiProfilesProvider : WiFiProfile
    {
        #region Readonly
        /// <summary>
        /// Lookups use the exact runtime type as key, so an unlisted type, including a subclass of
        /// a listed one, is not found and the indexer throws KeyNotFoundException. The numbers are
        /// not contiguous; adding a type needs an index not already used here.
        /// </summary>
        public static readonly IDictionary<Type, int> WiFiCommandIndex = new Dictionary<Type, int>
        {
            { typeof(FusionOptions), 16 },
            { typeof(ZeroConfigProfile), 3 },
            { typeof(SummitWiFiProfile), 5 },
            { typeof(FusionWiFiProfile), 15 },
            { typeof(DsaWiFiProfile), 18 },
            { typeof(IntermecFunkWiFiProfile), 20 },
            { typeof(FusionPasswordConfig), 17 },
            { typeof(StaticIpSetting), 19 },
            { typeof(IntermecFunkRadioSetting), 21 },
            { typeof(ApnProfile), 9 },
            { typeof(DensoBhtWiFiProfile), 24 },
            { typeof(EWirelessProfile), 25 },
            { typeof(AndroidWiFiProfile), 26 }
       };

        #endregion 


        /// <summary>
        /// These are static but not readonly, so any code in the assembly can replace the tokens
        /// for every caller.
        /// </summary>
        internal static string UserCertPlaceHolder = "%UserCert%";
        internal static string ServerCertPlaceHolder = "%ServerCert%";

        /// <summary>
        /// Public, static and writable, so an assignment here is seen by every caller in the
        /// process, not only the one that set it.
        /// </summary>
        public static string UserCertName = "";
        public static string ServerCertName = "";

        #region IMS80
        /// <summary>
        /// Each flag comes from command.GetIsUserDefined with a literal key. A key that differs
        /// from the one used when the command was built yields whatever GetIsUserDefined returns
        /// for an absent name, not an error.
        /// </summary>
        public IntermecFunkUserDefines IntermecFunkUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            IntermecFunkUserDefines intermecFunkUd = new IntermecFunkUserDefines()
            {
                ProfileLabelUserDefine = command.GetIsUserDefined("ConfigName"),
                SsidUserDefine = command.GetIsUserDefined("SSID"),
                WepKeysUserDefine = command.GetIsUserDefined("WEPKey"),
                PskUserDefine = command.GetIsUserDefined("PreSharedKey"),
                UserNameUserDefine = command.GetIsUserDefined("User"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                AnonymousNameUserDefine = command.GetIsUserDefined("AnonymousName"),
                RootCAUserDefine = command.GetIsUserDefined("RootCA"),
                Server1CommonNameUserDefine = command.GetIsUserDefined("Server1CommonName"),
                Server2CommonNameUserDefine = command.GetIsUserDefined("Server2CommonName"),
                SubjectNameUserDefine = command.GetIsUserDefined("SubjectName")
            };
            return intermecFunkUd;
        }
        /// <summary>
        /// Unlike the Intermec extractor this one reads no profile label flag, and it uses the keys
        /// "AnonyID" and "DENSO_BHT_ClientCertificateId" where the other uses different names.
        /// </summary>
        public DensoBhtWiFiUserDefines DensoBhtWiFiUserDefinesExtractFromCommandElement(ProfileCommandElement command)
        {
            DensoBhtWiFiUserDefines ud = new DensoBhtWiFiUserDefines()
            {
                SsidUserDefine = command.GetIsUserDefined("SSID"),
                WepKeysUserDefine = command.GetIsUserDefined("WEPKey"),
                PskUserDefine = command.GetIsUserDefined("PreSharedKey"),
                UserIdUserDefine = command.GetIsUserDefined("User"),
                PasswordUserDefine = command.GetIsUserDefined("Password"),
                AnonymousIdUserDefine = command.GetIsUserDefined("AnonyID"),
                ClientCertificateIdUserDefine = command.GetIsUserDefined("DENSO_BHT_ClientCertificateId"),
            };

            return ud;
        }

        #endregion
    }
}
