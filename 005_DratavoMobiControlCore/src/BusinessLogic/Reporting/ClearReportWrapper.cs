/*
 * Wraps one Clear Reports Report opened from a file path, exposing its parameters as ParameterInfo
 * objects and exporting it to a stream in one of three formats. Static methods set the engine's
 * license and load the engine itself, turning load failures into
 * ClearReportsEngineNotReadyException. The constructor opens the report and Dispose releases it,
 * so the wrapper holds the Report for its whole life.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using ClearReports;
using Dratavo.MobiControl.Entities.Reporting;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// One report file opened in the Clear Reports engine: its parameters, and the report generated into a stream.
    /// </summary>
    public sealed class ClearReportWrapper : IDisposable
    {
        private readonly Report _report;

        public ClearReportWrapper(string reportFilePath)
        {
            // Any failure while opening is rethrown as ClearReportsException, with the engine's
            // exception kept as the inner one.
            try
            {
                _report = new Report(reportFilePath);
            }
            catch (Exception ex)
            {
                throw new ClearReportsException("The report could not be opened.", ex);
            }
        }

        public IEnumerable<ParameterInfo> Parameters
        {
            get
            {
                // The query is not materialized, so each enumeration reads the report's parameters
                // again and builds new ParameterInfo objects; each one's Values list is filled at
                // once.
                return _report.Parameters.Select(p => new ParameterInfo
                {
                    Name = p.Name,
                    Prompt = p.Prompt,
                    FieldType = p.Type,
                    AllowMultiple = p.AllowMultiple,
                    AllowNull = p.AllowNull,
                    Values = p.Values.Select(v => new DiscreteValue { DisplayName = v.Display, Value = v.Value }).ToList()
                });
            }
        }

        public static void UpdateClearReportsLicense(string license)
        {
            ReportEngine.SetLicense(license);
        }

        public static void LoadEngine(string enginePath)
        {
            try
            {
                ReportEngine.Load(enginePath);
            }
            catch (Exception ex)
            {
                // The engine's message is kept and the original exception becomes the inner one.
                throw new ClearReportsEngineNotReadyException(ex.Message, ex);
            }
        }

        public void Generate(IDictionary<string, string> parameters, ReportFormat reportFormat, SqlConnectionStringBuilder reportDataSource, Stream reportContent)
        {
            ExportFormat format;
            // Only three formats map to an export format; any other ReportFormat throws here,
            // before anything is written to reportContent.
            switch (reportFormat)
            {
                case ReportFormat.CharacterSeparatedValues:
                    format = ExportFormat.CommaSeparated;
                    break;
                case ReportFormat.TabSeparatedText:
                    format = ExportFormat.TabSeparated;
                    break;
                case ReportFormat.Excel:
                    format = ExportFormat.Excel;
                    break;
                default:
                    throw new ClearReportsException("The report format is not supported: " + reportFormat);
            }

            // Only the connection string of reportDataSource is passed to the engine.
            _report.Export(parameters, format, reportDataSource.ConnectionString, reportContent);
        }

        public void Dispose()
        {
            _report.Dispose();
        }
    }
}
