using Dratavo.MobiControlStage.Contracts.Data.Android.AndroidWireless;
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{
    /// <summary>
    /// Sealed, so no further subclass can add members to this contract.
    /// </summary>
    [DataContract]
    public sealed class AndroidWiFiProfile : WiFiProfile
    {
        /// <summary>
        /// AndroidWiFiProfile Name
        /// </summary>        
        [DataMember]
        public string ConfigName { get; set; }

        /// <summary>
        /// ESSID of Wifi selected
        /// </summary>        
        [DataMember]
        public string Ssid { get; set; }

        /// <summary>
        /// Authentication value
        /// </summary>        
        [DataMember]
        public AndroidAuth Authentication { get; set; }

        /// <summary>
        /// EAP type value
        /// </summary>        
        [DataMember]
        public AndroidEap EapType { get; set; }

        /// <summary>
        /// Client certificate file name
        /// </summary>        
        [DataMember]
        public string ClientCertFileName { get; set; }

        /// <summary>
        /// Client certificate import data
        /// </summary>        
        [DataMember]
        public string ClientCertImportData { get; set; }

        /// <summary>
        /// Server certificate file name
        /// </summary>        
        [DataMember]
        public string ServerCertFileName { get; set; }

        /// <summary>
        /// WEP type value
        /// </summary>       
        [DataMember]
        public AndroidWepType WepType { get; set; }

        /// <summary>
        /// User name value
        /// </summary>      
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Password value
        /// </summary>        
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Pre-shared key value
        /// </summary>        
        [DataMember]
        public string Psk { get; set; }

        /// <summary>
        /// WEP Keys value
        /// </summary>        
        [DataMember]
        public string WepKeys { get; set; }

        /// <summary>
        /// Proxy is activated or not
        /// </summary>        
        [DataMember]
        public bool SetupProxy { get; set; }

        /// <summary>
        /// Server Host Name for Proxy Setup
        /// </summary>       
        [DataMember]
        public string ProxyHostName { get; set; }

        /// <summary>
        /// Server Port for Proxy Setup
        /// </summary>        
        [DataMember]
        public string ProxyPort { get; set; }

        /// <summary>
        /// Prompt for credential value
        /// </summary>       
        [DataMember]
        public int PromptForCredential { get; set; }

        /// <summary>
        /// The wire name here is "Anonymous", while Constants.AnonymousId holds "AnonyID", so the
        /// two strings are not interchangeable.
        /// </summary>
        [DataMember]
        public string Anonymous { get; set; }
    }
}
