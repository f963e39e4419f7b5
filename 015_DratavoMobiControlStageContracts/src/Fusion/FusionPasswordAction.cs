namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the different fusion password actions.
    /// </summary>
    public enum FusionPasswordAction
    {
        /// <summary>
        ///     Denotes the Lock action.
        /// </summary>
        [EnumMember]
        Lock,

        /// <summary>
        ///     Denotes the Unlock action.
        /// </summary>
        [EnumMember]
        Unlock,

        /// <summary>
        ///     Denotes the change password action.
        /// </summary>
        [EnumMember]
        ChangePassword,

        // Names the serializers and MobiScan use for the members above.
        APCChangeWPCPassword = ChangePassword,
        APCRemoveWPC = Unlock,
        APCSetWPC = Lock,
        Change = ChangePassword,
        ChangeAndLock = ChangePassword,
        Set = Lock
    }
}
