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
        AssociationNetworkEap,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        WpaPersonal = 5,
        Wpa2Personal = 6,
        Normal = 7,
        Troubleshoot = 8,

        // Names the serializers and MobiScan use for the members above.
        NetworkAuthOpen = AssociationOpen,
        NetworkAuthShared = AssociationShared,
        Open = AssociationOpen,
        OpenSystem = AssociationOpen,
        Shared = AssociationShared,
        SharedKey = AssociationShared,
        Wpa = AuthWpa,
        Wpa2 = AuthWpa2,
        NetworkEAP = AssociationNetworkEap,
        WPA = AuthWpa,
        WPA2 = AuthWpa2,
        WpaII = AuthWpa2
    }
}
