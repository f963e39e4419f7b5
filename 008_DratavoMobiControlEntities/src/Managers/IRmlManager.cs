using System.Collections.Generic;
using Dratavo.MobiControl.Entities.RmlSpecific;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Handles RML exchanges with remote devices, including RPA configuration requests and parsing
    /// of packets.
    /// </summary>
    public interface IRmlManager
    {
        /// <summary>
        /// Adds the device manager.
        /// </summary>
        RmlSpecific.AddRmlDeviceResult AddDeviceManager(RmlSpecific.AddDeviceData deviceData);

        /// <summary>
        /// Adds the remote device.
        /// </summary>
        RmlSpecific.SetRmlDeviceResult SetRmlDevice(RmlSpecific.RmlDeviceData data);

        /// <summary>
        /// Device requests its rpa configuration.
        /// </summary>
        string GetRpaConfigurationRequestRml(string deviceId);

        /// <summary>
        /// Manager sets the rpa configuration of a device.
        /// </summary>
        string SetRpaConfigurationRequestRml(string deviceId, string configurationId);

        /// <summary>
        /// Manager sets the rpa configurationId in plus config protocol,
        /// because there is some information for the MC device for RPA for example with FTP.
        /// </summary>
        string SetRpaConfigurationIdPlusRequestRml(string deviceId, Dictionary<string, string> defaultValues);

        /// <summary>
        /// Gets the rml and optional data from IncludeRml packet.
        /// </summary>
        /// <param name="receivedData">The received data.</param>
        /// <param name="rmlPart">The RML part.</param>
        /// <param name="dataPart">The optional data part.</param>
        /// <returns>True when parsing is successful otherwise false.</returns>
        bool GetRmlAndXopParts(string receivedData, ref string rmlPart, ref string dataPart);

        /// <summary>
        /// Saves the rpa configuration to database.
        /// </summary>
        /// <param name="data">The data received.</param>
        /// <param name="device">The device.</param>
        /// <returns>The information to use for log message.</returns>
        Dictionary<string, string> SaveRpaConfigurationToDatabase(string data, Device device);

        /// <summary>
        /// Builds the RML request for the monitoring thread.
        /// </summary>
        /// <param name="requestType">Type of the request.</param>
        /// <param name="deviceId">The device id.</param>
        /// <param name="device">The device.</param>
        /// <param name="deviceManager">The device manager.</param>
        string BuildRmlRequestFile(RmlRequestType requestType, string deviceId, out RemDevice device, out RemDevice deviceManager);
    }
}
