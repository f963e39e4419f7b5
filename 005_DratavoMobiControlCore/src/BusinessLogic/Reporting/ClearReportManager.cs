/*
 * Reads report parameters and produces report output from report files held by the file manager.
 * Both public operations copy the stored report into a fresh temporary file, open it with
 * ClearReportWrapper, and delete the temporary file in a finally block. Parameter policies adjust
 * the parameter list, or the values before generation, then get an after-generate call. Generated
 * output goes to the caller's stream, and the returned download name is built from the file
 * information captured during the copy.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using Unity;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Reporting;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// Manager to manage report operations.
    /// </summary>
    public class ClearReportManager : IReportManager
    {
        /// <summary>
        /// Only these three formats get a file name; any other format makes GenerateReportFileName
        /// return null.
        /// </summary>
        private readonly IDictionary<ReportFormat, string> _formatExtensions = new Dictionary<ReportFormat, string>
        {
            {ReportFormat.CharacterSeparatedValues, "csv"},
            {ReportFormat.Excel, "xls"},
            {ReportFormat.TabSeparatedText, "txt"}
        };

        /// <summary>
        /// Set by CopyReportToTempFile and read afterwards by GenerateReportFileName. It always
        /// holds the file information from the most recent copy made by this instance.
        /// </summary>
        private FileInformation _reportFileInfo;

        /// <summary>
        /// Gets or sets the file manager.
        /// </summary>
        /// <value>The file manager.</value>
        [Dependency]
        public IFileManager FileManager { get; set; }

        /// <summary>
        /// Gets or sets the trace.
        /// </summary>
        /// <value>
        /// The trace.
        /// </value>
        [Dependency]
        public IProgramTrace Trace { get; set; }

        /// <summary>
        /// Gets report parameters.
        /// </summary>
        /// <param name="reportId">The report file Id.</param>
        /// <param name="policies">The policies.</param>
        /// <returns>The report parameters.</returns>
        public IEnumerable<ParameterInfo> GetReportParameters(int reportId, IEnumerable<IParameterInfoPolicy> policies)
        {
            // GetTempFileName creates an empty file, so the Append mode used in
            // CopyReportToTempFile effectively writes from the start.
            var reportTempFilePath = Path.GetTempFileName();

            try
            {
                CopyReportToTempFile(reportId, reportTempFilePath);

                using (var report = new ClearReportWrapper(reportTempFilePath))
                {
                    var parameters = report.Parameters.ToList();

                    // A null policy sequence means the parameters are returned as the report
                    // defines them.
                    if (policies != null)
                    {
                        foreach (var policy in policies)
                        {
                            policy.Apply(parameters);
                        }
                    }

                    // ToList materialized the parameters beforehand, so the list stays usable
                    // after the wrapper is disposed and the temporary file is deleted.
                    return parameters;
                }
            }
            finally
            {
                File.Delete(reportTempFilePath);
            }
        }

        #region IReportManager Members

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="reportId">The report file Id.</param>
        /// <param name="parameters">The report parameters.</param>
        /// <param name="policies">The parameter policies.</param>
        /// <param name="reportFormat">The report format.</param>
        /// <param name="reportContent">The stream that receives the report content.</param>
        /// <returns>The report file name.</returns>
        public string GenerateReport(int reportId, IDictionary<string, string> parameters,
                                     IEnumerable<IParameterPolicy> policies,
                                     ReportFormat reportFormat, Stream reportContent)
        {
            var reportTempFilePath = Path.GetTempFileName();
            // The policies are materialized because they are enumerated twice, once before
            // generation and once in the finally block. A null argument becomes an empty list.
            policies = policies == null ? new List<IParameterPolicy>() : policies.ToList();
            try
            {
                CopyReportToTempFile(reportId, reportTempFilePath);

                foreach (var policy in policies)
                {
                    policy.ApplyBeforeGenerate(parameters);
                }

                // If "DbConnectionString" is missing, the indexer returns null and this line
                // throws.
                var connectionString = ConfigurationManager.ConnectionStrings["DbConnectionString"].ConnectionString;

                // "DbReporting" overrides the main connection string when present. Any failure
                // reading it is swallowed, so the main string is kept.
                try
                {
                    connectionString = ConfigurationManager.ConnectionStrings["DbReporting"].ConnectionString;
                }
                catch (Exception)
                {
                }
                var reportDataSource = new SqlConnectionStringBuilder(connectionString);

                using (var report = new ClearReportWrapper(reportTempFilePath))
                {
                    report.Generate(parameters, reportFormat, reportDataSource, reportContent);
                    // This depends on _reportFileInfo having been set by the copy earlier in this
                    // same call.
                    return GenerateReportFileName(reportFormat, _reportFileInfo);
                }
            }
            finally
            {
                // After-generate hooks run even when copying or generating fails, including when
                // ApplyBeforeGenerate never ran.
                foreach (var policy in policies)
                {
                    policy.ApplyAfterGenerate();
                }
                File.Delete(reportTempFilePath);
            }
        }

        /// <summary>
        /// Generates the name of the report file name.
        /// </summary>
        /// <param name="reportFormat">The Report format.</param>
        /// <param name="reportFileInfo">The Report file information.</param>
        /// <returns>Name of the report file name.</returns>
        private String GenerateReportFileName(ReportFormat reportFormat, FileInformation reportFileInfo)
        {
            string extension;

            if (_formatExtensions.TryGetValue(reportFormat, out extension))
            {
                // A "reportName" entry in the file's extra info takes precedence over the stored
                // file name.
                var reportInfo = KeyString.Parse(reportFileInfo.ExtraInfo);
                string reportName;

                if (!reportInfo.TryGetValue("reportName", out reportName))
                {
                    // This drops the last four characters, for example "Device Summary.rpt"
                    // becomes "Device Summary". A name shorter than four characters throws
                    // ArgumentOutOfRangeException.
                    reportName = reportFileInfo.Name.Substring(0, reportFileInfo.Name.Length - 4);
                }

                // Spaces become underscores and the local date is appended. For example, "Device
                // Summary" with Excel gives "Device_Summary_yyyyMMdd.xls", where yyyyMMdd is the
                // current local date.
                return string.Format(CultureInfo.InvariantCulture, "{0}_{1}.{2}",
                    reportName.Replace(" ", "_"), DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture), extension);
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Copies the report to temp file.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="tempFilePath">The temp file path.</param>
        private void CopyReportToTempFile(int reportId, string tempFilePath)
        {
            // The returned content object is disposed once the copy finishes.
            using (var result = FileManager.GetContentById(reportId))
            {
                _reportFileInfo = result.Info;

                // An unknown report id surfaces as ArgumentException. By this point the field has
                // already been overwritten with null.
                if (_reportFileInfo == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                                                              "Report with id {0} was not found.", reportId));
                }

                using (var fileStream = new FileStream(tempFilePath, FileMode.Append))
                {
                    // The stream is rewound so the whole report is copied, wherever the provider
                    // left its position.
                    result.Content.Position = 0;
                    result.Content.CopyTo(fileStream);
                    fileStream.Flush();
                }
            }
        }
    }
}
