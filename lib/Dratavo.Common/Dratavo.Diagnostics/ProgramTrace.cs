/*
 * Writes trace entries by category through System.Diagnostics.Trace, filtering each one by a
 * per-category TraceSwitch that GetSwitch creates on first use. The switches are cached in a
 * static, lock-guarded dictionary shared by all instances. ProgramTraceAdapter fixes one category
 * and forwards every call to an IProgramTrace, so ITracer and ISpecificProgramTrace callers pass
 * through the same filter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace Dratavo.Diagnostics
{
    /// <summary>
    /// Writes the program trace to System.Diagnostics.Trace; each category has a TraceSwitch
    /// (configured in the application's system.diagnostics section under the category name).
    /// </summary>
    public class ProgramTrace : IProgramTrace
    {
        /// <summary>
        /// Case-insensitive, so "General" and "general" share one switch.
        /// </summary>
        private static readonly Dictionary<string, TraceSwitch> Switches = new Dictionary<string, TraceSwitch>(StringComparer.OrdinalIgnoreCase);

        public void Write(TraceLevel level, string category, string message, params object[] arguments)
        {
            // The level is checked before any formatting, so suppressed entries never run
            // string.Format.
            if (!IsEnabled(level, category))
            {
                return;
            }

            // With no arguments the message is used verbatim, so literal braces in it cannot raise
            // FormatException.
            var text = arguments == null || arguments.Length == 0
                ? message
                : string.Format(CultureInfo.InvariantCulture, message, arguments);
            // The entry text is the round-trip UTC time, the level in brackets and the text, for
            // example "... [Error] disk full"; the category goes to listeners as Trace's category.
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:o} [{1}] {2}", DateTime.UtcNow, level, text), category);
        }

        public void WriteException(TraceLevel level, string category, Exception exception)
        {
            // The exception is passed as the argument of "{0}", so braces in its text are not
            // parsed as a format.
            Write(level, category, "{0}", exception);
        }

        public void WriteException(TraceLevel level, string category, Exception exception, string message, params object[] arguments)
        {
            // The caller's message is formatted first and then passed as an argument, so its
            // result and the exception text are not parsed a second time.
            var text = arguments == null || arguments.Length == 0
                ? message
                : string.Format(CultureInfo.InvariantCulture, message, arguments);
            Write(level, category, "{0}: {1}", text, exception);
        }

        public TraceSwitch GetSwitch(string category)
        {
            lock (Switches)
            {
                TraceSwitch traceSwitch;
                // A null category is filed under the empty string because dictionary keys cannot
                // be null.
                if (!Switches.TryGetValue(category ?? string.Empty, out traceSwitch))
                {
                    // "Warning" is only the default; TraceSwitch takes a value configured under
                    // this display name in system.diagnostics.
                    traceSwitch = new TraceSwitch(category ?? string.Empty, category ?? string.Empty, "Warning");
                    Switches.Add(category ?? string.Empty, traceSwitch);
                }

                return traceSwitch;
            }
        }

        private bool IsEnabled(TraceLevel level, string category)
        {
            // The ints are compared because level is this namespace's TraceLevel and the switch's
            // level is System.Diagnostics', with matching numbers; a Warning (2) switch passes
            // Error (1) and Warning (2) but blocks Info (3).
            return level != TraceLevel.Off && (int)level <= (int)GetSwitch(category).Level;
        }
    }

    /// <summary>
    /// An <see cref="ITracer"/> that writes to an <see cref="IProgramTrace"/> under one category.
    /// </summary>
    public class ProgramTraceAdapter : ITracer, ISpecificProgramTrace
    {
        private readonly IProgramTrace _trace;

        /// <summary>
        /// A null category is accepted; ProgramTrace files it under the empty-string switch.
        /// </summary>
        public ProgramTraceAdapter(IProgramTrace trace, string category)
        {
            if (trace == null)
            {
                throw new ArgumentNullException("trace");
            }

            _trace = trace;
            Category = category;
        }

        public string Category { get; private set; }

        public void Write(TraceLevel level, string message)
        {
            // The params array arrives empty, so ProgramTrace writes the message without
            // formatting.
            _trace.Write(level, Category, message);
        }

        public void Write(TraceLevel level, string message, params object[] arguments)
        {
            _trace.Write(level, Category, message, arguments);
        }

        public void WriteInformation(string message, params object[] arguments)
        {
            _trace.Write(TraceLevel.Information, Category, message, arguments);
        }

        public void WriteError(Exception exception)
        {
            _trace.WriteException(TraceLevel.Error, Category, exception);
        }

        public void WriteError(string message, params object[] arguments)
        {
            _trace.Write(TraceLevel.Error, Category, message, arguments);
        }

        public void WriteWarning(Exception exception)
        {
            _trace.WriteException(TraceLevel.Warning, Category, exception);
        }

        public void WriteException(TraceLevel level, Exception exception)
        {
            _trace.WriteException(level, Category, exception);
        }
    }
}
