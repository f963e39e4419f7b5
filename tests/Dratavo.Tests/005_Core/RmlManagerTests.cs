/*
 * Tests the RML manager in four tasks: building a configuration request for a device from a stored
 * XML template, writing the properties the device reports into its configuration, adding a new
 * device inside a transaction, and splitting a multipart message into its RML and data parts. The
 * first test resolves the manager from a host whose providers are Moq mocks. The second sets the
 * dependencies through properties, and the third needs only a trace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Honeywell;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.RmlSpecific;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005
{
    public class RmlManagerTests
    {
        private const string RmlNamespace = "http://www.honeywell.com/ReM/Information/Language/Protocols/RML";

        // The stored template (SetRpaConfigurationTemplate.rml): {0} time, {1} model, {2} serial, {3} action, {4} properties.
        private const string Template =
            "<RML xmlns=\"" + RmlNamespace + "\"><Boundary><Name>DateTime<Value>{0}</Value></Name></Boundary>" +
            "<Destination><Name>Model<Value>{1}</Value></Name><Name>Serial Number<Value>{2}</Value></Name></Destination>" +
            "<Commands><Name>{3}<Nouns>{4}</Nouns></Name></Commands></RML>";

        [Fact]
        public void RequestRmlIsBuiltForTheDeviceAndItsReportedConfigurationIsRecorded()
        {
            var host = new Host();
            host.Container.RegisterInstance<IProgramTrace>(new ProgramTrace());
            var rpa = new RemDevice { DeviceId = "rpa-1", Model = "RPA", SerialNumber = "SN-42" };
            var manager = new RemDevice { DeviceId = "hub-1", Model = "Hub", SerialNumber = "SN-1" };
            var rem = host.Provide<IRemProvider>();
            // Moq captures the out values when the setup is made, so the manager gets these two
            // device records when it asks about rpa-1.
            rem.Setup(p => p.GetDeviceAndDeviceManagerInfo("rpa-1", out rpa, out manager)).Returns(true);
            rem.Setup(p => p.GetRpaConfigurationNames()).Returns(new List<RmlName>
            {
                new RmlName { Name = "Enable Statistics", DataType = "boolean" },
                new RmlName { Name = "Logging Level", DataType = "integer" }
            });
            rem.Setup(p => p.RmlNamespace).Returns(RmlNamespace);
            var files = host.Provide<IFileManager>();
            // The lambda makes a new stream on each call, so the template can be read more than
            // once.
            files.Setup(f => f.GetContentByNameAndCategory(Guid.Empty, "SetRpaConfigurationTemplate.rml", FileCategory.IpcResources))
                 .Returns(() => new FileContentResult(new MemoryStream(Encoding.ASCII.GetBytes(Template)), new FileInformation()));
            var configurations = host.Provide<IDeviceConfigurationProvider>();
            // The loaded section is marked Inherited and carries an old config id and a heartbeat
            // of 300. The save verification shows the heartbeat kept and the config id replaced.
            configurations.Setup(p => p.Load(Guid.Empty, "\\\\root\\rpa-1", typeof(RpaConfigSection), 0)).Returns(new DeviceConfigurationLoadResult
            {
                Qualifiers = DeviceConfigurationQualifiers.Inherited,
                Configuration = new RpaConfigSection { ConfigId = "old", ConnectionHeartbeat = 300 }
            });
            var devices = host.Provide<IDeviceProvider>();
            // Creates the remaining providers with no setups; calls on them get Moq's default
            // answers.
            foreach (var provide in new Action[]
                     {
                         () => host.Provide<IRmlProvider>(), () => host.Provide<ILogicalTreeProvider>(), () => host.Provide<IDeviceManager>(),
                         () => host.Provide<ISequenceProvider>(), () => host.Provide<IFileInformationProvider>(), () => host.Provide<IFileContentProvider>("Database")
                     })
            {
                provide();
            }

            host.Container.RegisterType<IRmlManager, RmlManager>();
            var rmlManager = host.Resolve<IRmlManager>();

            // The request fills the template's model and serial slots from the device record and
            // lists each configuration name, in provider order, under a Get Property command.
            var request = rmlManager.GetRpaConfigurationRequestRml("rpa-1");
            Assert.Contains("<Value>RPA</Value></Name><Name>Serial Number<Value>SN-42</Value>", request);
            Assert.Contains("<Name>Get Property<Nouns><Name>Enable Statistics</Name><Name>Logging Level</Name>", request);

            var report = "<RML xmlns=\"" + RmlNamespace + "\"><Notifications><Name>Property Requested<Nouns>" +
                         "<Name>Enable Statistics<Value>1</Value></Name><Name>Logging Level<Value>3</Value></Name></Nouns></Name></Notifications></RML>";
            var device = new Device { DeviceId = "rpa-1", LogicalId = "\\\\root\\rpa-1", IsDeviceManagerUpgrading = true };
            // The returned dictionary answers for both spellings of the config id key, so its keys
            // are compared case-insensitively. The id it holds is the new one passed to Save.
            var recorded = rmlManager.SaveRpaConfigurationToDatabase(report, device);

            configurations.Verify(p => p.Save(Guid.Empty, "\\\\root\\rpa-1", It.Is<RpaConfigSection>(c => c.ConfigId == recorded["Config ID"] && c.ConnectionHeartbeat == 300)));
            Assert.NotEqual("old", recorded["config id"]);
            Assert.Equal("300", recorded["Connection Heartbeat"]);
            // Saving the report also clears the upgrade flag on the passed device and sets its
            // state to AffectedByCommand.
            Assert.False(device.IsDeviceManagerUpgrading);
            devices.Verify(p => p.UpdateState("rpa-1", 0, DeviceStates.AffectedByCommand));
        }

        [Fact]
        public void NewRmlDeviceIsCommitted()
        {
            var transaction = new Mock<ITransaction>();
            var devices = new Mock<IDeviceProvider>();
            devices.Setup(p => p.BeginTransaction()).Returns(transaction.Object);
            // Only the trace goes to the constructor; the other dependencies are set as
            // properties. The device provider hands out the transaction mock so the commit can be
            // verified.
            var rmlManager = new RmlManager(new ProgramTrace())
            {
                DeviceProvider = devices.Object, RmlProvider = new Mock<IRmlProvider>().Object, LogicalTreeProvider = new Mock<ILogicalTreeProvider>().Object,
                DeviceManager = new Mock<IDeviceManager>().Object, SequenceProvider = new Mock<ISequenceProvider>().Object
            };

            var result = rmlManager.SetRmlDevice(new RmlDeviceData { DeviceData = new AddDeviceData { Model = "CK3", SerialNumber = "SN-7" } });

            Assert.Equal(AddRmlDeviceResult.Added, result.Action);
            transaction.Verify(t => t.Commit());
        }

        [Fact]
        public void BoundaryEndingItsHeaderLineSplitsTheMessage()
        {
            string rml = null, data = null;
            // The boundary value ends its header line with no quotes. Each part runs from the line
            // after one boundary line to the next and keeps its trailing newline, and the closing
            // --b-- ends the data part.
            Assert.True(new RmlManager(new ProgramTrace()).GetRmlAndXopParts("Content-Type: multipart/related; boundary=b\n\n--b\nR\n--b\nD\n--b--", ref rml, ref data));
            Assert.Equal("R\n", rml);
            Assert.Equal("D\n", data);
        }
    }
}
