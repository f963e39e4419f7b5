namespace Dratavo.MobiControlStage.Contracts.Operations
{
    using System.ServiceModel;

    using Dratavo.MobiControlStage.Contracts.Data;

    /// <summary>
    /// Defines the contract for a <see cref="MobiScanConfigProfile"/> serializer.
    /// </summary>
    [ServiceContract]
    public interface IMobiScanConfigProfilesSerializer
    {
        /// <summary>Serializes the profiles.</summary>
        /// <param name="profiles">The profiles.</param>
        /// <returns></returns>
        [OperationContract]
        string Serialize(MobiScanConfigProfile profiles);

        /// <summary>Serializes the profiles.</summary>
        /// <param name="profiles">The profiles.</param>
        /// <param name="fileLocation">The file location.</param>
        /// <returns></returns>
        [OperationContract(Name = "SerializeToFile")]
        int Serialize(MobiScanConfigProfile profiles, string fileLocation);

        /// <summary>Deserializes the profiles.</summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        [OperationContract]
        MobiScanConfigProfile Deserialize(string text);

        /// <summary>Deserializes the profiles.</summary>
        /// <param name="text">The text.</param>
        /// <param name="fileLocation">The file location.</param>
        /// <returns></returns>
        [OperationContract(Name = "DeserializeFromFile")]
        MobiScanConfigProfile Deserialize(string text, string fileLocation);
    }
}
