/*
 * Names one file transfer: the file, the folder it is read from and the folder it is written to;
 * FtpClientSetting lists these in TransferFile.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.FtpClient
{
    public sealed class FtpClientFilePath
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string SourceFolderPath { get; set; }

        [DataMember]
        public string DestinationFolderPath { get; set; }
    }
}
