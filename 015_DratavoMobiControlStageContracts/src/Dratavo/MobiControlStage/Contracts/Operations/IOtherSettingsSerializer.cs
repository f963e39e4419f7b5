namespace Dratavo.MobiControlStage.Contracts.Operations
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using Dratavo.MobiControlStage.Contracts.Data;

    /// <summary>
    /// Defines the contract for a <see cref="OtherSetting"/> serializer.
    /// </summary>
    [ServiceContract]
    public interface IOtherSettingsSerializer
    {
        /// <summary>Serializes the settings.</summary>
        /// <param name="settings">The settings.</param>
        /// <returns></returns>
        [OperationContract]
        string Serialize(IEnumerable<OtherSetting> settings);

        /// <summary>Deserializes the specified text.</summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<OtherSetting> Deserialize(string text);
    }
}
