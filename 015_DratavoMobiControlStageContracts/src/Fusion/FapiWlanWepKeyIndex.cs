namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the zero based index of the WEP key.
    /// </summary>
    public enum FapiWlanWepKeyIndex
    {
        /// <summary>
        ///     First WEP key.
        /// </summary>
        [EnumMember]
        FirstWepKey,

        /// <summary>
        ///     Second WEP key.
        /// </summary>
        [EnumMember]
        SecondWepKey,

        /// <summary>
        ///     Third WEP key.
        /// </summary>
        [EnumMember]
        ThirdWepKey,

        /// <summary>
        ///     Fourth WEP key.
        /// </summary>
        [EnumMember]
        FourthWepKey,

        // Names the serializers and MobiScan use for the members above.
        Key1 = FirstWepKey,
        Key2 = SecondWepKey,
        Key3 = ThirdWepKey,
        Key4 = FourthWepKey,
        One = FirstWepKey
    }
}
