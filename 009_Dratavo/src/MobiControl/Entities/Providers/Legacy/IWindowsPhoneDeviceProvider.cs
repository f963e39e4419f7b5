using System;
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Describes interface used for updating and querying the state of WindowsPhoneDevices
    /// </summary>
    public interface IWindowsPhoneDeviceProvider
    {
        /// <summary>
        /// Only the columns flagged in updateColumns are written, and None writes nothing.
        /// </summary>
        void Update ( WindowsPhoneDeviceInfo deviceInfo, WindowsPhoneInfoUpdateColumns updateColumns );

        /// <summary>
        /// Links the device to an enrollment record.
        /// </summary>
        void UpdateEnrollmentId ( int deviceId, int enrollmentId );

        /// <summary>
        /// Takes the device id as a string, unlike UpdateEnrollmentId.
        /// </summary>
        int GetEnrollmentId ( string deviceId );

        /// <summary>
        /// Deletes the device by its numeric id.
        /// </summary>
        void Delete ( int deviceId );

        /// <summary>
        /// Returns the device's WNS channel paired with a number.
        /// </summary>
        Tuple<string, int> GetWnsChannelInfo(int deviceId);

        /// <summary>
        /// Gets a device's session context by its ID.
        /// Returns null if none is found.
        /// </summary>
        string GetSessionContextById ( String deviceId );

        /// <summary>
        /// Checks the validity of a WNS channel to a device
        /// Uri : WNS uniform resource identifier
        /// </summary>
        bool CheckChannel( int deviceId );

        /// <summary>
        /// Gets the channel status from generic devices queue service
        /// return -999, if the server do not get any code and the exception thrown
        /// </summary>
        int GetChannelStatus( string channel );

        /// <summary>
        /// Blocks the channel
        /// </summary>
        void BlockChannel( string channel );

        /// <summary>
        /// Gets all wns listeners
        /// </summary>
        IEnumerable<string> GetWnsListeners();
    }
}
