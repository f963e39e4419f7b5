namespace Dratavo.Diagnostics
{
    /// <summary>
    /// Severity of a program trace entry; the numbers match System.Diagnostics.TraceLevel.
    /// </summary>
    public enum TraceLevel
    {
        Off = 0,
        Error = 1,
        Warning = 2,
        Info = 3,
        Verbose = 4,
        Information = Info,
        Debug = Verbose
    }
}
