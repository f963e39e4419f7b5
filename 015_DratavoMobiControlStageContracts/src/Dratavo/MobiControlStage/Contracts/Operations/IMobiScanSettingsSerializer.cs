namespace Dratavo.MobiControlStage.Contracts.Operations
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Dratavo.MobiControlStage.Contracts.Data;
    using Dratavo.MobiControlStage.Contracts.Data.MobiScanConfig;

    /// <summary>
    /// Defines the contract for a <see cref="MobiScanSetting"/> serializer.
    /// </summary>
    [ServiceContract]
    public interface IMobiScanSettingsSerializer
    {
        /// <summary>Serializes the specified profiles.</summary>
        /// <param name="profiles">The profiles.</param>
        /// <param name="encryptionType">Type of the encryption.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        [OperationContract]
        string Serialize(IEnumerable<MobiScanSetting> profiles, ProfileEncryptType encryptionType, string password);

        /// <summary>Deserializes the specified profiles.</summary>
        /// <param name="text">The text.</param>
        /// <param name="encryptionType">Type of the encryption.</param>
        /// <param name="password">The password.</param>
        /// <param name="compression">The compression.</param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<MobiScanSetting> Deserialize(string text, ProfileEncryptType encryptionType, string password, int compression);
    }
}
