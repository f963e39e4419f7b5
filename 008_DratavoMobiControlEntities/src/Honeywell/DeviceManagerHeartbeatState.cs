/*
 * Tracks when a device manager last sent a heartbeat and decides whether it has been silent longer
 * than Timeout. Reset stamps the clock and IsExpired measures against that stamp; both read the
 * time through DoGetCurrentUtcTime, whose source the static GetCurrentUtcTime hook can replace for
 * all instances.
 */
using System;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    public sealed class DeviceManagerHeartbeatState
    {
        /// <summary>
        /// Throws ArgumentException when IsNullOrWhiteSpace holds for the id; otherwise the id is
        /// stored with its trailing whitespace trimmed.
        /// </summary>
        public DeviceManagerHeartbeatState(string deviceId)
        {
            if (deviceId.IsNullOrWhiteSpace())
            {
                throw new ArgumentException("The value can be neither empty or whitespace-only string nor null.", "deviceId");
            }

            DeviceId = deviceId.TrimEnd();
        }

        public string DeviceId
        {
            get;
            private set;
        }

        public DateTime LastHeartbeatTime
        {
            get;
            set;
        }

        public TimeSpan Timeout
        {
            get;
            set;
        }

        public override string ToString()
        {
            return this.ToPropertyString();
        }

        /// <summary>
        /// Expired only when the elapsed time strictly exceeds Timeout: with a 30-second timeout, a
        /// check 30 s after Reset gives false and one at 31 s gives true. Before any Reset,
        /// LastHeartbeatTime is DateTime.MinValue, so this is true unless Timeout exceeds the whole
        /// span since then.
        /// </summary>
        public bool IsExpired()
        {
            var now = DoGetCurrentUtcTime();

            return now - LastHeartbeatTime > Timeout;
        }

        public void Reset()
        {
            LastHeartbeatTime = DoGetCurrentUtcTime();
        }

        private static DateTime GetCurrentUtcTimeDefault()
        {
            return DateTime.UtcNow;
        }

        /// <summary>
        /// Uses the hook when it is set and DateTime.UtcNow otherwise; a hook value whose Kind is
        /// not Utc throws InvalidOperationException.
        /// </summary>
        private static DateTime DoGetCurrentUtcTime()
        {
            var value = (GetCurrentUtcTime ?? GetCurrentUtcTimeDefault)();
            if (value.Kind != DateTimeKind.Utc)
            {
                throw new InvalidOperationException("The time must be in UTC.");
            }

            return value;
        }

        /// <summary>
        /// Static, so one assignment affects every instance; setting it to null restores
        /// DateTime.UtcNow.
        /// </summary>
        internal static Func<DateTime> GetCurrentUtcTime
        {
            get;
            set;
        }
    }
}
