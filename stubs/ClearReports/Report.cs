// Stand-in for the Clear Reports engine: a report definition opened from its file. The stand-in's definition
// format is XML: <Report><Parameter Name Prompt Type AllowMultiple AllowNull><Value Display Value/></Parameter>
// <Query>SQL with @parameters</Query></Report>; Export runs the query on SQL Server and writes the rows.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ClearReports
{
    public enum ExportFormat
    {
        CommaSeparated,
        TabSeparated,
        Excel
    }

    public class ReportParameterValue
    {
        public string Display { get; set; }
        public string Value { get; set; }
    }

    public class ReportParameter
    {
        public string Name { get; set; }
        public string Prompt { get; set; }
        public string Type { get; set; }
        public bool AllowMultiple { get; set; }
        public bool AllowNull { get; set; }
        public IList<ReportParameterValue> Values { get; set; }
    }

    public sealed class Report : IDisposable
    {
        private readonly string _query;

        public Report(string path)
        {
            if (!ReportEngine.IsLoaded)
            {
                throw new InvalidOperationException("The report engine is not loaded.");
            }

            var root = XDocument.Load(path).Root;
            if (root == null || root.Name.LocalName != "Report")
            {
                throw new InvalidDataException("The file is not a report definition: " + path);
            }

            Parameters = root.Elements("Parameter").Select(p => new ReportParameter
            {
                Name = (string)p.Attribute("Name"),
                Prompt = (string)p.Attribute("Prompt"),
                Type = (string)p.Attribute("Type") ?? "String",
                AllowMultiple = (bool?)p.Attribute("AllowMultiple") ?? false,
                AllowNull = (bool?)p.Attribute("AllowNull") ?? false,
                Values = p.Elements("Value").Select(v => new ReportParameterValue { Display = (string)v.Attribute("Display"), Value = (string)v.Attribute("Value") }).ToList()
            }).ToList();
            _query = (string)root.Element("Query");
        }

        public IList<ReportParameter> Parameters { get; private set; }

        /// <summary>
        /// Runs the report query against the data source with the parameter values and writes the rows.
        /// </summary>
        public void Export(IDictionary<string, string> parameterValues, ExportFormat format, string connectionString, Stream output)
        {
            var separator = format == ExportFormat.CommaSeparated ? "," : "\t";
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(_query, connection))
            {
                foreach (var parameter in Parameters)
                {
                    string value;
                    command.Parameters.AddWithValue("@" + parameter.Name,
                        parameterValues != null && parameterValues.TryGetValue(parameter.Name, out value) && value != null ? (object)value : DBNull.Value);
                }

                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    var writer = new StreamWriter(output, Encoding.UTF8);
                    writer.WriteLine(string.Join(separator, Enumerable.Range(0, reader.FieldCount).Select(reader.GetName)));
                    while (reader.Read())
                    {
                        writer.WriteLine(string.Join(separator, Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
                    }

                    writer.Flush();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
