using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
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
            files.Setup(f => f.GetContentById(7)).Returns(() => new FileContentResult(new MemoryStream(Encoding.UTF8.GetBytes(Report)),
                new FileInformation { FileId = 7, Name = "Device List.rpt", ExtraInfo = string.Empty }));
            host.Container.RegisterInstance<IProgramTrace>(new ProgramTrace());
            host.Container.RegisterType<IReportManager, ClearReportManager>();
            return (ClearReportManager)host.Resolve<IReportManager>();
        }

        [Fact]
        public void ReportParametersAreReadFromTheReportFileAndShapedByThePolicies()
        {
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

        [Fact]
        public void GenerationReachesTheReportDatabaseAndUndoesTheUserGroupRowsWhenItFails()
        {
            SetConnectionString("DbConnectionString", UnreachableDatabase);
            var container = Host.ResetStaticContainer();
            container.RegisterMock<IDeviceGroupProvider>().Setup(p => p.GetByTenant(Guid.Empty, true))
                     .Returns(new[] { new DeviceGroup { LogicalId = "\\\\root\\a" }, new DeviceGroup { LogicalId = "\\\\root\\b" } });
            var rows = new Dictionary<string, List<string>>();
            var security = container.RegisterMock<IReportSecurityProvider>();
            security.Setup(p => p.Insert(It.IsAny<string>(), It.IsAny<IEnumerable<string>>()))
                    .Callback<string, IEnumerable<string>>((key, groups) => rows[key] = groups.ToList());
            security.Setup(p => p.Delete(It.IsAny<string>())).Callback<string>(key => rows.Remove(key));
            var parameters = new Dictionary<string, string> { { "GroupId", "\\\\root" }, { "DeviceFamily", "4" } };
            var policies = new IParameterPolicy[] { new AddUserGroupPolicy("UserId"), new AddDeviceFamilyParameterPolicy("CommandWhereAttachment", "DeviceFamily") };

            Assert.ThrowsAny<SqlException>(() => Manager(new Host()).GenerateReport(7, parameters, policies, ReportFormat.CharacterSeparatedValues, new MemoryStream()));

            Assert.Empty(rows);
            security.Verify(p => p.Insert(parameters["UserId"], It.Is<IEnumerable<string>>(g => g.SequenceEqual(new[] { "\\\\root\\a", "\\\\root\\b" }))));
            Assert.StartsWith("AND (TypeId BETWEEN", parameters["CommandWhereAttachment"]);
        }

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
            if (settings[name] != null)
            {
                return;
            }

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
