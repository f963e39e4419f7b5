/*
 * Wraps one writable PerformanceCounter and passes each read, write, increment and decrement
 * straight to it. The same wrapper serves both plain count counters and per-second rate counters,
 * since the system derives a rate from changes in the raw count.
 */
using System;
using System.Diagnostics;

namespace Dratavo.MobiControl.Core.Diagnostics.Counters
{
    internal class QuantitativeCounter : IQuantitativeCounter
    {

        internal QuantitativeCounter(PerformanceCounter underlyingCounter)
        {
            if (underlyingCounter == null) throw new ArgumentNullException("underlyingCounter");
            _underlyingCounter = underlyingCounter;
        }

        ~QuantitativeCounter()
        {
            // Removes this process's instance of the counter when the wrapper is finalized.
            _underlyingCounter.RemoveInstance();
        }

        #region Public members

        public long RawNumber
        {
            get { return _underlyingCounter.RawValue; }
            set { _underlyingCounter.RawValue = value; }
        }

        public void Increment()
        {
            _underlyingCounter.Increment();
        }

        public void IncrementBy(int delta)
        {
            _underlyingCounter.IncrementBy(delta);
        }

        public void Decrement()
        {
            _underlyingCounter.Decrement();
        }

        #endregion

        #region - Private members -

        private readonly PerformanceCounter _underlyingCounter;

        #endregion
    }
}
