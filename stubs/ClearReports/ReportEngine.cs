// Stand-in for the Clear Reports engine (the third-party report engine MobiControl's ClearReportManager drives):
// the engine process-wide state — where it is loaded from and the licence key handed to it.
using System;
using System.IO;

namespace ClearReports
{
    public static class ReportEngine
    {
        private static readonly object SyncLock = new object();

        public static bool IsLoaded { get; private set; }

        public static string License { get; private set; }

        public static void SetLicense(string license)
        {
            lock (SyncLock)
            {
                License = license;
            }
        }

        /// <summary>
        /// Loads the engine; enginePath is its folder, null for the default (beside this assembly).
        /// </summary>
        public static void Load(string enginePath)
        {
            if (enginePath != null && !Directory.Exists(enginePath))
            {
                throw new DirectoryNotFoundException("The report engine folder was not found: " + enginePath);
            }

            lock (SyncLock)
            {
                IsLoaded = true;
            }
        }
    }
}
