/*
 * Stands in when real counters are unavailable: ReportStart returns zero and ReportEnd ignores its
 * argument, so timing calls cost nothing.
 */
namespace Dratavo.MobiControl.Core.Diagnostics.Counters
{
    internal class DummyAverageDurationCounter : IAverageDurationCounter
    {
        #region Public members

        public long ReportStart()
        {
            return 0L;
        }

        public void ReportEnd(long startTicks)
        {
        }

        #endregion
    }
}
