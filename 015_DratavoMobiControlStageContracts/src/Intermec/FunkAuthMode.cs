namespace Dratavo.MobiControlStage.Contracts.Data.Intermec
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Funk radio authentication mode.
    /// </summary>
    public enum FunkAuthMode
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
        ///     Provides authentication mode negotiation.
        /// </summary>
        [EnumMember]
        AuthAuto,

        /// <summary>
        ///     Unable to determine the network authentication mode.
        /// </summary>
        [EnumMember]
        AuthError,

        /// <summary>
        ///     This alias implies authentication using WPA.
        /// </summary>
        [EnumMember]
        AuthWpa,

        /// <summary>
        ///     Authentication using WPA-PSK.
        /// </summary>
        [EnumMember]
        AuthWpaPsk,

        /// <summary>
        ///     Authentication for WPA-None.
        /// </summary>
        [EnumMember]
        AuthWpaNone
    }
}
