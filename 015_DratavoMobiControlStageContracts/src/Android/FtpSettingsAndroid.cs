/*
 * Describes an Android file download: the protocol as an int, a source address, the files to
 * fetch, a destination folder and credentials.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{   
    [DataContract]
    public sealed class FtpSettingsAndroid : OtherSetting
    {
        [DataMember]
        public int FileTransferProtocol { get; set; }

        [DataMember]
        public string HttpAddress { get; set; }  

        /// <summary>
        /// Stored apart from FileNameList, so nothing keeps it equal to that array's length.
        /// </summary>
        [DataMember]
        public int FileNameListCount { get; set; }

        [DataMember]
        public string[] FileNameList { get; set; }

        [DataMember]
        public string DownloadDestination { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
