namespace Dratavo.MobiControlStage.Contracts.Data.EWireless
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the zero based index of the WEP key.
    /// </summary>
    public enum EWirelessWepKeyIndex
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
        FourthWepKey
    }
}
