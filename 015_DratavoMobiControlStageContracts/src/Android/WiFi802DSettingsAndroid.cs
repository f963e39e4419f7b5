/*
 * Carries an 802.1X configuration imported from XML, holding the file's name and its content as a
 * string.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{   
    /// <summary>
    ///  802.Dot1x Setting class
    /// </summary>
    [DataContract]
    public sealed class WiFi802DSettingsAndroid : OtherSetting
    {
        [DataMember]
        public string XmlImportFileName { get; set; }

        [DataMember]
        public string XmlImportData { get; set; }
    }
}
