/*
 * Imports the Windows high-resolution performance counter; its current value is written back
 * through the ticks reference.
 */
namespace Dratavo.MobiControl.Core.Diagnostics
{
    using System.Runtime.InteropServices;    

    internal static class PerformanceApiImports
    {
        [DllImport("Kernel32.dll", EntryPoint = "QueryPerformanceCounter")]
        public static extern void QueryPerformanceCounter(ref long ticks);
    }
}
