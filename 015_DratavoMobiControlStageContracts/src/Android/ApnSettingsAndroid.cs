/*
 * Carries one Android access point name configuration as a serializable data contract, adding APN,
 * server, proxy and MMS fields to the setting names inherited through OtherSetting. Port values
 * are kept as strings, so no numeric range is checked here.
 */
using System.Runtime.Serialization;
using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidApn;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{
    [DataContract]
    public sealed class ApnSettingsAndroid : OtherSetting
    {
        [DataMember]
        public string ApnDisplayNameOfApn { get; set; }

        [DataMember]
        public string ApnGeneralAccessPointName { get; set; }

        [DataMember]
        public string AccessPointType { get; set; }

        [DataMember]
        public string ApnGeneralMobileCountryCode { get; set; }

        [DataMember]
        public string ApnGeneralMobileNetworkCode { get; set; }

        /// <summary>
        /// Kept as an int rather than a bool, so values other than 0 and 1 pass through
        /// serialization unchanged.
        /// </summary>
        [DataMember]
        public int DefaultConnection { get; set; }

        [DataMember]
        public string ApnServerAccessPointConnectionUserName { get; set; }

        [DataMember]
        public string ApnServerAccessPointConnectionPassword { get; set; }

        [DataMember]
        public string ApnServerServerAddress { get; set; }

        [DataMember]
        public string ApnServerPort { get; set; }

        [DataMember]
        public string ApnProxyServerAddress { get; set; }

        [DataMember]
        public string ApnProxyPort { get; set; }

        [DataMember]
        public string ApnProxyMmsProxyServerAddress { get; set; }

        [DataMember]
        public string ApnProxyMmsServerAddress { get; set; }

        [DataMember]
        public string ApnProxyMmsServerAddressPort { get; set; }        

        /// <summary>
        /// Unlike the neighbouring string fields, this is typed as ApnAuthTypesAndroid.
        /// </summary>
        [DataMember]
        public ApnAuthTypesAndroid ApnAuthenticationType { get; set; }
    }
}
