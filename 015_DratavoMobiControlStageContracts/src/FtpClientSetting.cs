/*
 * Carries an FTP or SFTP transfer job as an OtherSetting subtype: the server host, port and login,
 * then the files to move.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

using Dratavo.MobiControlStage.Contracts.Data.FtpClient;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class FtpClientSetting : OtherSetting
    {
        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Per-file source and destination folders, kept alongside the single SourceFilePath and
        /// DestinationFolderPath members below.
        /// </summary>
        [DataMember]
        public IEnumerable<FtpClientFilePath> TransferFile { get; set; }

        [DataMember]
        public string SourceFilePath { get; set; }

        [DataMember]
        public string DestinationFolderPath { get; set; }

        [DataMember]
        public bool UseSFTP { get; set; }
    }
}
