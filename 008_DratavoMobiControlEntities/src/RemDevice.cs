/*
 * A device snapshot whose constructor and setters are internal, so only this assembly can create
 * and fill one while other code can only read it. The RAM values are nullable and may be absent.
 */
using System.Diagnostics;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// The debugger shows the type name without quotes, then the id, online flag, platform, model
    /// and serial number.
    /// </summary>
    [DebuggerDisplay("{GetType().Name,nq}. DeviceId = {DeviceId}, IsOnline = {IsOnline}, Platform = {Platform}, Model = {Model}, SerialNumber = {SerialNumber}")]
    public sealed class RemDevice
    {
        internal RemDevice()
        {
        }

        public string DeviceId { get; internal set; }

        public string DeviceName { get; internal set; }

        public bool IsOnline { get; internal set; }

        public DevicePlatform Platform { get; internal set; }

        public LogicalId LogicalId { get; internal set; }

        public bool IsDeviceManagerUpgrading { get; internal set; }

        public long? TotalRam { get; internal set; }

        public long? AvailableRam { get; internal set; }

        public int LookupId { get; internal set; }

        public string Model { get; internal set; }

        public string SerialNumber { get; internal set; }
    }
}
