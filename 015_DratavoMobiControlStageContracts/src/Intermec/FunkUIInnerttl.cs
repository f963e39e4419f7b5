namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the inner TTL types.
    /// </summary>
    public enum FunkUIInnerttl
    {
        /// <summary>
        ///     PAP authentication type.
        /// </summary>
        [EnumMember]
        Pap,

        /// <summary>
        ///     CHAP authentication type.
        /// </summary>
        [EnumMember]
        Chap,

        /// <summary>
        ///     MSCHAP authentication type.
        /// </summary>
        [EnumMember]
        Mschap,

        /// <summary>
        ///     MSCHAPv2 authentication type.
        /// </summary>
        [EnumMember]
        Mschapv2,

        /// <summary>
        ///     Token card authentication.
        /// </summary>
        [EnumMember]
        TokenCard,

        /// <summary>
        ///     EAP authentication.
        /// </summary>
        [EnumMember]
        Eap,

        // Names the serializers and MobiScan use for the members above.
        IttlsWithEap = Eap,
        EAP = Eap
    }
}
