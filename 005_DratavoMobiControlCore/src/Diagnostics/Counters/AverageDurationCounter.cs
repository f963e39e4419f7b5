/*
 * Measures an average duration with a pair of performance counters. ReportStart returns a tick
 * reading; ReportEnd adds the elapsed ticks to the timer counter and one to its base counter, so
 * the shown value is total ticks divided by the number of operations. Callers must pass back the
 * exact value that ReportStart returned.
 */
using System;
using System.Diagnostics;

namespace Dratavo.MobiControl.Core.Diagnostics.Counters
{
    internal class AverageDurationCounter : IAverageDurationCounter
    {
        #region Constructors

        public AverageDurationCounter(PerformanceCounter underlyingCounter, PerformanceCounter baseCounter)
        {
            if (underlyingCounter == null)
            {
                throw new ArgumentNullException("underlyingCounter");
            }
            if (baseCounter == null)
            {
                throw new ArgumentNullException("baseCounter");
            }

            _underlyingCounter = underlyingCounter;
            _baseCounter = baseCounter;
            // Both raw values start at zero, so this process's averages never include values left
            // in the instance from earlier.
            _underlyingCounter.RawValue = 0;
            _baseCounter.RawValue = 0;
        }

        ~AverageDurationCounter()
        {
            _underlyingCounter.RemoveInstance();
            _baseCounter.RemoveInstance();
        }

        #endregion

        #region Public methods

        public long ReportStart()
        {
            // Get the ticks.
            Int64 value = 0;
            PerformanceApiImports.QueryPerformanceCounter(ref value);
            return value;
        }

        public void ReportEnd(long startTicks)
        {
            // Get the ticks.
            Int64 value = 0;
            PerformanceApiImports.QueryPerformanceCounter(ref value);
            // Example: a start of 1000 and an end of 1600 add 600 ticks and one count. A second
            // call of 1000 ticks brings that pair's average to 800 ticks.
            _underlyingCounter.IncrementBy(value - startTicks);
            _baseCounter.Increment();
        }

        #endregion

        #region Private members

        private readonly PerformanceCounter _underlyingCounter;
        private readonly PerformanceCounter _baseCounter;

        #endregion
    }
}
