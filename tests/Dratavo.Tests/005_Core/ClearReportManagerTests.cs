/*
 * Checks that the report manager reads report parameters from a stored report file and reshapes
 * them through the given policies, and provides a helper that adds a connection string at run
 * time. Manager wires a Unity host with a mock file manager serving the Report XML as file 7, a
 * program trace and the real ClearReportManager, loads the report engine, then resolves the
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.BusinessLogic.Reporting;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Reporting;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005
{
    /// <summary>
    /// Tests in this collection share the static service locator, so xUnit runs them one after
    /// another rather than in parallel.
    /// </summary>
    [Collection("ServiceLocator")]
    public class ClearReportManagerTests
    {
        private const string Report =
            "<Report><Parameter Name=\"GroupId\" Prompt=\"Group\" Type=\"String\" />" +
            "<Parameter Name=\"Platform\" Prompt=\"Platform\" Type=\"Number\" AllowMultiple=\"true\"><Value Display=\"Android\" Value=\"4\" /></Parameter>" +
            "<Query>SELECT DeviceName FROM Devices WHERE GroupId = @GroupId</Query></Report>";

        private static ClearReportManager Manager(Host host)
        {
            var files = host.Provide<IFileManager>();
            // Returns takes a factory here, so each call gets a fresh stream at position 0 rather
            // than one already read.
            files.Setup(f => f.GetContentById(7)).Returns(() => new FileContentResult(new MemoryStream(Encoding.UTF8.GetBytes(Report)),
                new FileInformation { FileId = 7, Name = "Device List.rpt", ExtraInfo = string.Empty }));
            host.Container.RegisterInstance<IProgramTrace>(new ProgramTrace());
            host.Container.RegisterType<IReportManager, ClearReportManager>();
            // The engine is loaded when a licence is activated (ActivationManager); here the test does it.
            ClearReportWrapper.LoadEngine(null);
            return (ClearReportManager)host.Resolve<IReportManager>();
        }

        [Fact]
        public void ReportParametersAreReadFromTheReportFileAndShapedByThePolicies()
        {
            // Of the two parameters in Report, the remove policy drops GroupId even though it is
            // named in lower case, and the replace policy sets Platform's field type to
            // DeviceFamily; Platform's AllowMultiple and its single Android=4 value pass through
            // unchanged.
            var parameters = Manager(new Host()).GetReportParameters(7, new IParameterInfoPolicy[]
            {
                new RemoveParameterInfoPolicy(new[] { "groupid" }),
                new ReplaceFieldTypeParameterInfoPolicy(new Dictionary<string, string> { { "Platform", "DeviceFamily" } })
            }).ToList();

            var platform = Assert.Single(parameters);
            Assert.Equal("Platform", platform.Name);
            Assert.Equal("DeviceFamily", platform.FieldType);
            Assert.True(platform.AllowMultiple);
            Assert.Equal("Android=4", string.Join(";", platform.Values.Select(v => v.DisplayName + "=" + v.Value)));
        }

        /// <summary>
        /// Points at port 1 on the loopback address with a one-second connect timeout, so any
        /// attempt to reach the database fails quickly.
        /// </summary>
        internal const string UnreachableDatabase = "Data Source=127.0.0.1,1;Initial Catalog=MobiControl;Connect Timeout=1;Integrated Security=false;User ID=report;Password=report";

        /// <summary>
        /// The host's .config names the report database; the test process has none, so the entry is added at run time.
        /// </summary>
        internal static void SetConnectionString(string name, string value)
        {
            // Loading the diagnostics and network sections first keeps Mono from reloading the configuration (and losing the entry)
            // when a trace switch is first read later on another thread.
            new System.Diagnostics.TraceSwitch("P005", string.Empty).Level.ToString();
            ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            ConfigurationManager.GetSection("system.net/defaultProxy");
            var settings = ConfigurationManager.ConnectionStrings;
            // An entry that is already there is left as it is, so a second call adds nothing.
            if (settings[name] != null)
            {
                return;
            }

            // ConnectionStrings is read-only once loaded and Add would throw; clearing every
            // private bool field whose name contains "readonly", on the collection's type and on
            // each base type, lifts that.
            for (var type = settings.GetType(); type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(bool) && f.Name.IndexOf("readonly", StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    field.SetValue(settings, false);
                }
            }

            settings.Add(new ConnectionStringSettings(name, value));
        }
    }
}
