namespace Dratavo.MobiControlStage.Contracts.Operations
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Dratavo.MobiControlStage.Contracts.Data;

    /// <summary>
    /// Defines the contract for a <see cref="WiFiProfile"/> serializer.
    /// </summary>
    [ServiceContract]
    public interface IWiFiProfilesSerializer
    {
        /// <summary>Serializes the specified profiles.</summary>
        /// <param name="profiles">The profiles.</param>
        /// <returns></returns>
        [OperationContract]
        string Serialize(IEnumerable<WiFiProfile> profiles);

        /// <summary>Deserializes the specified text.</summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<WiFiProfile> Deserialize(string text);
    }
}
