/*
 * Holds a single trace stream name constant, General.
 */
namespace Dratavo.MobiControl.Core
{
    public static class TraceStreams
    {
        public const string General = "General";
    }
}
