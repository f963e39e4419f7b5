using System;
using System.Diagnostics;

namespace Dratavo.Diagnostics
{
    /// <summary>
    /// The program's trace, written by category (module) name.
    /// </summary>
    public interface IProgramTrace
    {
        void Write(TraceLevel level, string category, string message, params object[] arguments);

        void WriteException(TraceLevel level, string category, Exception exception);

        void WriteException(TraceLevel level, string category, Exception exception, string message, params object[] arguments);

        TraceSwitch GetSwitch(string category);
    }

    /// <summary>
    /// A program trace bound to one category.
    /// </summary>
    public interface ISpecificProgramTrace
    {
        string Category { get; }

        void Write(TraceLevel level, string message, params object[] arguments);

        void WriteException(TraceLevel level, Exception exception);
    }

    /// <summary>
    /// A simple tracer of one component.
    /// </summary>
    public interface ITracer
    {
        void Write(TraceLevel level, string message);

        void WriteInformation(string message, params object[] arguments);

        void WriteError(Exception exception);

        void WriteError(string message, params object[] arguments);

        void WriteWarning(Exception exception);
    }

    /// <summary>
    /// Names of the trace modules (categories).
    /// </summary>
    public static class ModuleName
    {
        public const string General = "General";
    }
}
