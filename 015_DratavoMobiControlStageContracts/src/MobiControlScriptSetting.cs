/*
 * Carries one script as a single string inside an OtherSetting subtype.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class MobiControlScriptSetting : OtherSetting
    {
        [DataMember]
        public string Script { get; set; }
    }
}
