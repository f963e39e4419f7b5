namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the authentication types in Summit radio.
    /// </summary>
    public enum SummitAuth
    {
        /// <summary>
        ///     No authentication.
        /// </summary>
        [EnumMember]
        AuthOpen,

        /// <summary>
        ///     Shared authentication.
        /// </summary>
        [EnumMember]
        AuthShared,

        /// <summary>
        ///     Network EAP authentication.
        /// </summary>
        [EnumMember]
        NetworkEap
    }
}
