using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace Dratavo.MobiControl.Entities.Reporting
{
    /// <summary>
    /// Represents a wrapper that encapsulates a generator.
    /// </summary>
    public interface IReportWrapper : System.IDisposable
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        IEnumerable<ParameterInfo> Parameters { get; }

        /// <summary>
        /// Generates the specified report with the specified parameters and format using the content  
        /// </summary>
        void Generate(IDictionary<string, string> parameters, ReportFormat reportFormat, SqlConnectionStringBuilder databaseConnection, Stream reportContent);
    }
}
