using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// This enum has no explicit numbers, so the values are 0 to 2 and adding a member in the
    /// middle shifts them.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum LogSeverity
    {
        Information,
        Warning,
        Error,

        // Names the callers use for the members above; new members at the end.
        Normal = Information,
        Info = Information,
    }
}
