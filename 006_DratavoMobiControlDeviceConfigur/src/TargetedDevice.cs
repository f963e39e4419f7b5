using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents the devices that are targeted by the specified 
    /// feature in case of multiple device targeting.
    /// </summary>
    public class TargetedDevice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetedDevice"/> class.
        /// </summary>
        /// <param name="targetId">The target object identifier.</param>
        /// <param name="deviceId">The target device identifier.</param>
        public TargetedDevice(int targetId, int deviceId)
        {
            // Zero is accepted for both ids; only negative values are rejected, so a
            // default-initialized id still passes this check.
            if (targetId < 0)
            {
                throw new ArgumentException("targetId cannot be less than 0", "targetId");
            }
            if (deviceId < 0)
            {
                throw new ArgumentException("deviceId cannot be less than 0", "deviceId");
            }

            // The ids are set only here and have private setters, so an instance never holds a
            // negative id after construction.
            TargetId = targetId;
            DeviceId = deviceId;
        }

        /// <summary>
        /// The target object identifier
        /// </summary>
        public int TargetId { get; private set; }

        /// <summary>
        /// The target device identifier.
        /// </summary>
        public int DeviceId { get; private set; }
    }
}
