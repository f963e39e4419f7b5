namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the network connection management supported by Fusion profile.
    /// </summary>
    public enum WlanManagement
    {
        /// <summary>
        ///     Management type is set to windows.
        /// </summary>
        [EnumMember]
        Windows,

        /// <summary>
        ///     Management type is set to fusion.
        /// </summary>
        [EnumMember]
        Fusion
    }
}
