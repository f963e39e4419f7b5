/*
 * Declares no flags of its own and serves as a distinct UserDefines subtype for FTP settings.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine.Android
{
    [DataContract]
    public sealed class FtpSettingAndroidUserDefines : UserDefines
    {
    }
}
