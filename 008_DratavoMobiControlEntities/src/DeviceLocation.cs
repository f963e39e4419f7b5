namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Device Location
    /// </summary>
    [Serializable]
    public class DeviceLocation
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DeviceLocation"/>class with the specified parameters.
        /// </summary>
        /// <param name="deviceId">Device ID</param>
        /// <param name="latitude">Latitude</param>
        /// <param name="longitude">Longitude</param>
        /// <param name="speed">Speed</param>
        /// <param name="heading">Heading</param>
        /// <param name="timeStamp">Timestamp</param>
        public DeviceLocation(string deviceId, double latitude, double longitude, float speed, float heading, DateTime timeStamp)
        {
            // The values are stored unchecked, so latitude, longitude, speed and heading keep
            // whatever range the caller passes. The object is read-only after construction.
            DeviceId = deviceId;
            Latitude = latitude;
            Longitude = longitude;
            Speed = speed;
            Heading = heading;
            TimeStamp = timeStamp;
        }

        /// <summary>
        /// Gets the device ID.
        /// </summary>
        public string DeviceId { get; private set; }

        /// <summary>
        /// Gets the latitude.
        /// </summary>
        public double Latitude { get; private set; }

        /// <summary>
        /// Gets the longitude.
        /// </summary>
        public double Longitude { get; private set; }

        /// <summary>
        /// Gets the speed.
        /// </summary>
        public float Speed { get; private set; }

        /// <summary>
        /// Gets the heading.
        /// </summary>
        public float Heading { get; private set; }

        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        public DateTime TimeStamp { get; private set; }
    }
}
