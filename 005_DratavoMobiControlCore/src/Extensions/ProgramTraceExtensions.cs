/*
 * Lets callers pass a ProgramTraceCategory enum value instead of a string. Each overload turns the
 * value into its name with ToString and forwards to the matching string-based IProgramTrace
 * member, so ProgramTraceCategory.Core is written under category "Core".
 */
using System;
using System.Diagnostics;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using TraceLevel = Dratavo.Diagnostics.TraceLevel;

namespace Dratavo.MobiControl.Core.Extensions
{
    /// <summary>
    /// Helper methods for <see cref="IProgramTrace"/>.
    /// </summary>
    public static class ProgramTraceExtensions
    {
      /// <summary>
      /// A null trace throws ArgumentNullException here, as in the first Write overload; the other
      /// two overloads call trace directly.
      /// </summary>
      public static TraceSwitch GetSwitch(this IProgramTrace trace, ProgramTraceCategory category)
      {
        if (trace == null) throw new ArgumentNullException("trace");
        return trace.GetSwitch(category.ToString());
      }

      public static void Write(this IProgramTrace trace, TraceLevel severity, ProgramTraceCategory category, string traceInfo)
      {
        if (trace == null)
          throw new ArgumentNullException("trace");

        trace.Write(severity, category.ToString(), traceInfo);
      }

      public static void Write(this IProgramTrace trace, TraceLevel severity, ProgramTraceCategory category, string traceInfo, params object[] arguments)
      {
        trace.Write(severity, category.ToString(), traceInfo, arguments);
      }

      public static void WriteException(this IProgramTrace trace, TraceLevel severity, ProgramTraceCategory category, Exception error)
      {
        trace.WriteException(severity, category.ToString(), error);
      }
    }
}
