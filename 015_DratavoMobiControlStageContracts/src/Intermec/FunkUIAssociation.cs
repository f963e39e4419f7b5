namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the association types in Funk radio.
    /// </summary>
    public enum FunkUIAssociation
    {
        /// <summary>
        ///     Open authentication.
        /// </summary>
        [EnumMember]
        AssociationOpen,

        /// <summary>
        ///     Shared authentication.
        /// </summary>
        [EnumMember]
        AssociationShared,

        /// <summary>
        ///     WPA authentication.
        /// </summary>
        [EnumMember]
        AuthWpa,

        /// <summary>
        ///     WPA2 authentication.
        /// </summary>
        [EnumMember]
        AuthWpa2,

        /// <summary>
        ///     Network EAP authentication.
        /// </summary>
        [EnumMember]
        AssociationNetworkEap
    }
}
