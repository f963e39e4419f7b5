namespace Dratavo.MobiControl.Core.Diagnostics.Counters
{
    /// <summary>
    /// Allows reporting average duration metric.
    /// </summary>
    public interface IAverageDurationCounter
    {
        /// <summary>
        /// Signifies start of the action for which average duration must be computed.
        /// </summary>
        long ReportStart();

        /// <summary>
        /// Signifies end of the action for which average duration must be computed.
        /// </summary>
        /// <param name="startTicks">The time (in ticks) when the action has started.</param>
        void ReportEnd(long startTicks);
    }

    /// <summary>
    /// Allows checking and increasing/decreasing counters.
    /// </summary>
    public interface IQuantitativeCounter
    {
        /// <summary>
        /// Gets or sets raw number associated with the counter.
        /// </summary>
        long RawNumber { get; set; }

        /// <summary>
        /// Atomically increments the counter value by 1.
        /// </summary>
        void Increment();

        /// <summary>
        /// Atomically increments the counter value by the specified value.
        /// </summary>
        /// <param name="delta">Amount to be added to the counter value.</param>
        void IncrementBy(int delta);

        /// <summary>
        /// Atomically decrements the counter value by 1.
        /// </summary>
        void Decrement();
    }
}
