namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the inner PEAP types.
    /// </summary>
    public enum FunkUIInnerPeap
    {
        /// <summary>
        ///     MSCHAPv2 authentication.
        /// </summary>
        [EnumMember]
        Mschapv2,

        /// <summary>
        ///     Token authentication.
        /// </summary>
        [EnumMember]
        Token,

        /// <summary>
        ///     Md5 authentication type.
        /// </summary>
        [EnumMember]
        Md5
    }
}
