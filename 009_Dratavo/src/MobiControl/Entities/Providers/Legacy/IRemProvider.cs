using System;
using System.Collections.Generic;
using System.Xml;
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Rem interface
    /// </summary>
    public interface IRemProvider : IDataProvider
    {

        /// <summary>
        /// XML namespace used when building and parsing RML documents.
        /// </summary>
        string RmlNamespace { get; }

        /// <summary>
        ///     This is a client connection level Stack Layer Name,
        ///     it is required by the Rem platform layer
        /// </summary>
        string StackLayerName { get; }

        /// <summary>
        /// Compares two RpaConfigSection values.
        /// </summary>
        bool RpaConfigurationsAreEqual(
            MobiControl.DeviceConfiguration.Model.DeviceManager.RpaConfigSection configuration1,
            MobiControl.DeviceConfiguration.Model.DeviceManager.RpaConfigSection configuration2);

        /// <summary>
        /// Load the default configuration when
        /// we don't find any in the DB
        /// </summary>
        /// <returns></returns>
        DeviceConfigurationLoadResult LoadDefaultRpaConfiguration();

        /// <summary>
        ///     Based on the data sent in on the RML
        ///     parse it for the name value pairs that
        ///     match the rem_devices data model. If
        ///     there is a rem_names entry for the name
        ///     parse it out. Update the rem_devices entry
        ///     for this device.
        /// </summary>
        /// <param name="messageInfo"> </param>
        int WriteRmlToDB(RmlMessageInfo messageInfo);

        /// <summary>
        /// Returns the stored info set for the device as raw bytes.
        /// </summary>
        byte[] GetInfoSet(string deviceId);

        /// <summary>
        /// Returns both the device and its device manager through out parameters; the bool reports
        /// whether the lookup succeeded.
        /// </summary>
        bool GetDeviceAndDeviceManagerInfo(string deviceId, out RemDevice device, out RemDevice deviceManager);

        IList<RmlName> GetRpaConfigurationNames();

        /// <summary>
        ///     Parses the rml into a list of property name and value pairs
        /// </summary>
        IList<RmlData> ParsePropertyRml(string receivedRml);

        /// <summary>
        ///     Takes a DateTime and sends back a well formatted RML
        ///     DateTime string
        /// </summary>
        string GetRmlDateTimeString(DateTime value);

        /// <summary>
        ///     takes the Rem endpoint values and returns the
        ///     well formatted destination layer for
        ///     the RML destination element
        /// </summary>
        string GetEndpointString(RemStackLayer value);

        /// <summary>
        /// Adds each name and value pair as XML under parentNode, changing the document in place.
        /// </summary>
        void AppendRmlNamesAndValues(XmlNode parentNode, IEnumerable<RmlData> namesAndValues);

        string WriteRmlDocumentToString(XmlDocument document);

        /// <summary>
        ///     builds and returns a base rml document with common fields
        ///     originally developed to set notifications, general handling 
        ///     of rem fetching and unknown devices might fall in the groove
        ///     or need their own functions to create base rml.
        /// </summary>
        XmlElement CreateBaseRml(RemStackLayer destinationEndpoint, string destinationModel,
            string destinationSerialNumber);

        /// <summary>
        /// Sets the same online state on all the given devices and returns an int.
        /// </summary>
        int SetDevicesOnlineState(IEnumerable<string> deviceIds, bool online);

        IEnumerable<RemDevice> GetAttachedDevices(string deviceId);

        RemDevice GetRemDeviceByKey(RemDeviceKey key);

        RemDevice GetRemDeviceById(string deviceId);

        /// <summary>
        /// Takes a LogicalId value, not the string logical ids used elsewhere in these contracts.
        /// </summary>
        RemDevice[] GetUnderlyingRemDevices(LogicalId logicalId);
    }
}
