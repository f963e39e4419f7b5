using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace Dratavo.MobiControl.Entities.Reporting
{
    /// <summary>
    /// Lists report parameters and generates reports, with policies applied along the way.
    /// </summary>
    public interface IReportManager
    {
        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="policies">The policies.</param>
        IEnumerable<ParameterInfo> GetReportParameters(int reportId, IEnumerable<IParameterInfoPolicy> policies);

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="policies">The policies.</param>
        /// <param name="reportFormat">The report format.</param>
        /// <param name="reportContent">Content of the report. If null, the report is not saved in the database.</param>
        string GenerateReport(int reportId, IDictionary<string, string> parameters, IEnumerable<IParameterPolicy> policies, ReportFormat reportFormat, Stream reportContent);
    }
}
