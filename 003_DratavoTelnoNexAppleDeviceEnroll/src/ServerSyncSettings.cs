using System;
using System.Diagnostics;
using System.Globalization;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Settings for <see cref="ServerSyncReminder"/>.
    /// </summary>
    public sealed class ServerSyncSettings
    {
        /// <summary>
        /// The default time of day after rolling over midnight to the new day.
        /// </summary>
        public static readonly TimeSpan DefaultTimeOfDay = TimeSpan.Zero;

        /// <summary>
        /// The default time interval.
        /// </summary>
        public static readonly TimeSpan DefaultInterval = TimeSpan.FromDays(1);

        /// <summary>
        /// Time of day runs from midnight up to one tick before the next midnight, so exactly 24:00
        /// is rejected.
        /// </summary>
        private static readonly TimeSpan MinTimeOfDay = TimeSpan.Zero;

        private static readonly TimeSpan MaxTimeOfDay = TimeSpan.FromDays(1) - TimeSpan.FromTicks(1);

        /// <summary>
        /// Interval range is 1 minute to 365 days, both ends included.
        /// </summary>
        private static readonly TimeSpan MinInterval = TimeSpan.FromMinutes(1);

        private static readonly TimeSpan MaxInterval = TimeSpan.FromDays(365);

        /// <summary>
        /// This must be declared after the Default* and Min/Max fields, because static initializers
        /// run in textual order. Declared earlier, the constructor would validate against zero
        /// limits and throw.
        /// </summary>
        private static readonly ServerSyncSettings DefaultField = new ServerSyncSettings(DefaultTimeOfDay, DefaultInterval);

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerSyncSettings"/> class.
        /// </summary>
        /// <param name="timeOfDay">The time of day at which the first synchronization should be performed.</param>
        /// <param name="interval">The time interval between recurrent synchronizations.</param>
        internal ServerSyncSettings(TimeSpan timeOfDay, TimeSpan interval)
        {
            // Both checks run before any assignment, so a rejected value never leaves a half-built
            // object.
            if (timeOfDay < MinTimeOfDay || timeOfDay > MaxTimeOfDay)
            {
                throw new ArgumentOutOfRangeException(nameof(timeOfDay), timeOfDay, string.Format(
                    CultureInfo.InvariantCulture, "The value is out of the valid range ({0} .. {1}).", MinTimeOfDay, MaxTimeOfDay));
            }

            if (interval < MinInterval || interval > MaxInterval)
            {
                throw new ArgumentOutOfRangeException(nameof(interval), interval, string.Format(
                    CultureInfo.InvariantCulture, "The value is out of the valid range ({0} .. {1}).", MinInterval, MaxInterval));
            }

            this.TimeOfDay = timeOfDay;
            this.Interval = interval;
        }

        /// <summary>
        /// Gets the default value of <see cref="ServerSyncSettings"/> class.
        /// </summary>
        /// <value>
        /// The default <see cref="ServerSyncSettings"/> value.
        /// </value>
        public static ServerSyncSettings Default
        {
            [DebuggerStepThrough]
            get { return DefaultField; }
        }

        /// <summary>
        /// Gets the time of day at which the first synchronization should be performed.
        /// </summary>
        /// <value>
        /// The time of day at which the first synchronization should be performed.
        /// </value>
        public TimeSpan TimeOfDay { get; private set; }

        /// <summary>
        /// Gets the time interval between recurrent synchronizations.
        /// </summary>
        /// <value>
        /// The time interval between recurrent synchronizations.
        /// </value>
        public TimeSpan Interval { get; private set; }
    }
}
