using System;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    ///     Provides uniquely identifying information about a REM device.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{GetType().Name,nq}. Model = {Model}, SerialNumber = {SerialNumber}")]
    public sealed class RemDeviceKey : IEquatable<RemDeviceKey>
    {
        /// <summary>
        /// Model and serial number compare case-insensitively, so keys differing only in letter
        /// case are treated as the same device.
        /// </summary>
        private static readonly StringComparer Comparer = StringComparer.OrdinalIgnoreCase;

        /// <summary>
        ///     Initializes a new instance of the <see cref="RemDeviceKey"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <exception cref="System.ArgumentException">
        ///     model
        ///     or
        ///     serialNumber
        /// </exception>
        public RemDeviceKey(string model, string serialNumber)
        {
            // Both parts are required; a key missing either one cannot identify a device, so
            // construction fails rather than producing a partial key.
            if (string.IsNullOrEmpty(model))
            {
                throw new ArgumentException(@"The value can be neither empty string nor null.", "model");
            }

            if (string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentException(@"The value can be neither empty string nor null.", "serialNumber");
            }

            // Only trailing whitespace is removed, so "A1 " and "A1" give equal keys, but " A1"
            // and "A1" do not.
            Model = model.TrimEnd();
            SerialNumber = serialNumber.TrimEnd();
        }

        /// <summary>
        ///     Gets the device model.
        /// </summary>
        public string Model { get; private set; }

        /// <summary>
        ///     Gets the serial number of the device.
        /// </summary>
        public string SerialNumber { get; private set; }

        /// <summary>
        ///     Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as RemDeviceKey);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash must use the same case-insensitive comparer as Equals, or equal keys could
            // land in different hash buckets. XOR makes the hash symmetric, so swapping model and
            // serial gives the same hash, though Equals still tells them apart.
            return Comparer.GetHashCode(Model) ^ Comparer.GetHashCode(SerialNumber);
        }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        ///     A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.ToPropertyString();
        }

        #region Implementation of IEquatable<RemDeviceKey>

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///     <c>true</c> if the current object is equal to the <paramref name="other"/> parameter; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(RemDeviceKey other)
        {
            // A null argument is never equal, which also covers a failed cast in Equals(object).
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;

            // The comparison checks both parts, so two devices with the same serial number but
            // different models remain distinct keys.
            return Comparer.Equals(other.Model, Model) && Comparer.Equals(other.SerialNumber, SerialNumber);
        }

        #endregion
    }
}
