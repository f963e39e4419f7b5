using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Represents a result of device list synchronization.
    /// </summary>
    public sealed class SynchronizeDevicesResponse
    {
        /// <summary>
        /// All three collections must be non-null and free of null elements. Empty collections are
        /// allowed and mean no change of that kind.
        /// </summary>
        internal SynchronizeDevicesResponse(ICollection<string> addedDeviceSerialNumbers, ICollection<string> updatedDeviceSerialNumbers, ICollection<string> deletedDeviceSerialNumbers)
        {
            if (addedDeviceSerialNumbers == null)
            {
                throw new ArgumentNullException(nameof(addedDeviceSerialNumbers));
            }

            // Each null element check enumerates its collection once more before the copy below.
            if (addedDeviceSerialNumbers.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", nameof(addedDeviceSerialNumbers));
            }

            if (updatedDeviceSerialNumbers == null)
            {
                throw new ArgumentNullException(nameof(updatedDeviceSerialNumbers));
            }

            if (updatedDeviceSerialNumbers.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", nameof(updatedDeviceSerialNumbers));
            }

            if (deletedDeviceSerialNumbers == null)
            {
                throw new ArgumentNullException(nameof(deletedDeviceSerialNumbers));
            }

            if (deletedDeviceSerialNumbers.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", nameof(deletedDeviceSerialNumbers));
            }

            // The collections are copied into arrays, so later changes to the caller's collections
            // don't affect this result. Duplicates are kept as given.
            this.AddedDeviceSerialNumbers = addedDeviceSerialNumbers.ToArray();
            this.UpdatedDeviceSerialNumbers = updatedDeviceSerialNumbers.ToArray();
            this.DeletedDeviceSerialNumbers = deletedDeviceSerialNumbers.ToArray();
        }

        /// <summary>
        /// Gets the serial numbers of added DEP devices.
        /// </summary>
        /// <value>
        /// The serial numbers of added DEP devices.
        /// </value>
        public string[] AddedDeviceSerialNumbers { get; private set; }

        /// <summary>
        /// Gets the serial numbers of updated DEP devices.
        /// </summary>
        /// <value>
        /// The serial numbers of updated DEP devices.
        /// </value>
        public string[] UpdatedDeviceSerialNumbers { get; private set; }

        /// <summary>
        /// Gets the serial numbers of deleted DEP devices.
        /// </summary>
        /// <value>
        /// The serial numbers of deleted DEP devices.
        /// </value>
        public string[] DeletedDeviceSerialNumbers { get; private set; }
    }
}
