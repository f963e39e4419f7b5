/*
 * Holds four logon prompt times as strings, so any parsing into a time happens wherever the
 * profile is read; FusionWiFiProfile exposes it as LogOnPrompts.
 */
using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    public sealed class UserLogOnPrompts
    {
        [DataMember]
        public string FirstLogOnPromptTime { get; set; }

        [DataMember]
        public string SecondLogOnPromptTime { get; set; }

        [DataMember]
        public string ThirdLogOnPromptTime { get; set; }

        [DataMember]
        public string FourthLogOnPromptTime { get; set; }
    }
}
