/*
 * Used as the fallback counter: the increment methods do nothing, and RawNumber only keeps
 * whatever value was last assigned to it.
 */
namespace Dratavo.MobiControl.Core.Diagnostics.Counters
{
    internal class DummyQuantitativeCounter : IQuantitativeCounter
    {
        public long RawNumber { get; set; }

        public void Increment()
        {
        }

        public void IncrementBy(int delta)
        {
        }

        public void Decrement()
        {
        }
    }
}
