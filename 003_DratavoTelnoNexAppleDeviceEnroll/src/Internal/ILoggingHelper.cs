using System;

using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Internal
{
    /// <summary>
    /// Internal logging contract that bundles trace output with server, device and user report
    /// logs.
    /// </summary>
    internal interface ILoggingHelper
    {
        /// <summary>
        /// Gets the <see cref="ISpecificProgramTrace"/> implementation.
        /// </summary>
        /// <value>
        /// The specific trace logger.
        /// </value>
        ISpecificProgramTrace SpecificProgramTrace { get; }

        /// <summary>
        /// Gets the <see cref="IReportLogManager"/> implementation.
        /// </summary>
        /// <value>
        /// The <see cref="IReportLogManager"/> implementation.
        /// </value>
        IReportLogManager LogManager { get; }

        /// <summary>
        /// Logs the server error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="message">The message.</param>
        void LogServerError(Exception exception, string message);

        /// <summary>
        /// Logs the server error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="message">The log message.</param>
        /// <param name="logMessage">A configured log message.</param>
        void LogServerError(Exception exception, string message, LogMessage logMessage);
    }
}
