namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the inner Eap types.
    /// </summary>
    public enum FunkUIInnerEap
    {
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
