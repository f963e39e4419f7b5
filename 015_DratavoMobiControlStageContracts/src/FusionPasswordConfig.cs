/*
 * Requests a password change as a WiFiProfile subtype: the FusionPasswordAction to take plus the
 * current, new and confirmation passwords. This class does not compare the new and confirmation
 * passwords itself.
 */
using System.Runtime.Serialization;

using Dratavo.MobiControlStage.Contracts.Data.Fusion;

namespace Dratavo.MobiControlStage.Contracts.Data
{
    [DataContract]
    public sealed class FusionPasswordConfig : WiFiProfile
    {
        [DataMember]
        public FusionPasswordAction Action { get; set; }

        [DataMember]
        public string CurrentPassword { get; set; }

        [DataMember]
        public string ConfirmPassword { get; set; }

        [DataMember]
        public string NewPassword { get; set; }
    }
}
