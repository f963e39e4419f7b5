/*
 * Empty, unsealed DataContract base type from which every user-define flag class here derives.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig.UserDefine
{
    [DataContract]
    public class UserDefines
    {
    }
}
