using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// s configuration update schedule entry
    /// </summary>
    public class UpdateScheduleEntry
    {
        private DateTime _dateTime;

        /// <summary>
        /// Gets or sets schedule entry date
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return _dateTime;
            }

            set
            {
                // Every assigned value is converted to UTC, so reads never return local time. A
                // value of Kind Unspecified is treated as local time by ToUniversalTime and
                // shifted.
                _dateTime = value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Gets or sets time span between update schedule attempts 
        /// </summary>
        public TimeSpan? Period { get; set; }
    }
}
