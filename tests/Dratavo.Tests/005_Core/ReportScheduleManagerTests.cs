/*
 * Tests the report schedule manager: its static next-run calculation for weekly and monthly
 * schedules, the batch that generates due reports, and the private step that mails a finished
 * report. Weekly builds one base schedule that each test then changes. The generation test runs on
 * the static container with a database connection that cannot be reached, so it checks the status
 * bookkeeping around a failed run. The mail test calls the non-public SendMail by reflection
 * against a small SMTP listener on a background thread, and MimeKit parses what the listener
 * captured.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Text;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Core.BusinessLogic.Reporting;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Actions;
using Dratavo.MobiControl.Entities.EmailProfile;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Reporting;
using Dratavo.MobiControl.Entities.ReportSchedule;
using Moq;
using MimeKit;
using Unity;
using Xunit;
using Schedule = Dratavo.MobiControl.Entities.ReportSchedule.Schedule;

namespace Dratavo.Tests.P005
{
    /// <summary>
    /// Shares the locator collection with the other classes that reset the static container, so
    /// xUnit does not run them in parallel.
    /// </summary>
    [Collection("ServiceLocator")]
    public class ReportScheduleManagerTests
    {
        /// <summary>
        /// Builds an enabled schedule for file 7 that runs every week on Monday and Thursday at
        /// half past nine. A null lastSent leaves LastReportSendOn empty, as for a schedule that
        /// was never sent.
        /// </summary>
        private static Schedule Weekly(int id, string lastSent)
        {
            return new Schedule
            {
                ScheduleId = id,
                ScheduleName = "weekly " + id,
                FileId = 7,
                DeviceFamily = DeviceFamily.Android,
                Enabled = true,
                OccurrenceType = OccurrenceType.Weekly,
                ScheduleType = new WeeklySchedule { WeekValue = 1, Days = new[] { Days.Monday, Days.Thursday } },
                ActivationDateTime = new DateTime(2024, 1, 1),
                ReportSendTime = new DateTime(2024, 1, 1, 9, 30, 0),
                LastReportSendOn = lastSent == null ? (DateTime?)null : DateTime.Parse(lastSent),
                FormatType = ReportFormat.CSV,
                ReportParameters = new ReportParameter[0]
            };
        }

        /// <summary>
        /// Each row traces the weekly rule. A Thursday send moves to the next Monday, and a Monday
        /// send moves to that week's Thursday. A schedule never sent runs on its activation day,
        /// which is a Monday, at the send time.
        /// </summary>
        [Theory]
        [InlineData("2024-01-04 09:30", "2024-01-08 09:30")]
        [InlineData("2024-01-08 09:30", "2024-01-11 09:30")]
        [InlineData(null, "2024-01-01 09:30")]
        public void WeeklyScheduleRunsNextOnItsFollowingDay(string lastSent, string next)
        {
            // CalculateNextReportSendTime is static, so these cases need no container.
            Assert.Equal(DateTime.Parse(next), ReportScheduleManager.CalculateNextReportSendTime(Weekly(1, lastSent)));
        }

        [Fact]
        public void SecondWorkDayOfAMonthStartingOnAFridayIsTheMonday()
        {
            // The month after the last send starts on a Friday. Its work days are therefore Friday
            // and then Monday, and the second work day is that month's first Monday at the send
            // time.
            var monthly = Weekly(1, "2024-02-02 09:30");
            monthly.OccurrenceType = OccurrenceType.Monthly;
            monthly.ScheduleType = new MonthlySchedule { PeriodType = SchedulePeriod.DayOfWeekOfDay, MonthValue = 1, Day = Days.WorkDay, DayType = DayType.Second };
            Assert.Equal(new DateTime(2024, 3, 4, 9, 30, 0), ReportScheduleManager.CalculateNextReportSendTime(monthly));
        }

        [Fact]
        public void FinishedDisabledOrExpiredSchedulesHaveNoNextRun()
        {
            // Each copy meets one stop condition: three runs done out of a limit of three, the
            // enabled flag off, or a deactivation date that falls before the next Monday run.
            var finished = Weekly(1, "2024-01-04 09:30");
            finished.DeactivationAfter = 3;
            finished.OccurrenceCount = 3;
            var disabled = Weekly(2, "2024-01-04 09:30");
            disabled.Enabled = false;
            var expired = Weekly(3, "2024-01-04 09:30");
            expired.DeactivationDateTime = new DateTime(2024, 1, 6);

            Assert.All(new[] { finished, disabled, expired }, s => Assert.Null(ReportScheduleManager.CalculateNextReportSendTime(s)));
        }

        [Theory]
        [InlineData(null, "2024-01-08 09:30")]
        [InlineData("2024-01-08 09:30", "2024-01-11 09:30")]
        public void DueScheduleIsGeneratedUpToTheReportDatabaseAndRescheduledOnFailureWhileABusyOneIsSkipped(string dueOn, string next)
        {
            var container = Host.ResetStaticContainer();
            var due = Weekly(1, "2024-01-04 09:30");
            // Both rows end in failure. The verified next run is the Monday after the Thursday
            // last send when no due time is stored, and the Thursday after a Monday due time.
            due.NextReportSendOn = dueOn == null ? (DateTime?)null : DateTime.Parse(dueOn);
            due.Status = Status.Generated;
            // The busy schedule entered Processing two minutes ago. The Never verification on id 2
            // shows the manager does not take it up again.
            var busy = Weekly(2, "2024-01-04 09:30");
            busy.Status = Status.Processing;
            busy.LastStatusChange = DateTime.UtcNow.AddMinutes(-2);
            var schedules = container.RegisterMock<IReportScheduleProvider>();
            schedules.Setup(p => p.FindAllScheduleForReportGeneration()).Returns(new[] { due, busy });
            // The pre-processing update reports one row changed. The later verifications show the
            // run then goes on to the database step.
            schedules.Setup(p => p.UpdateScheduleBeforeProcessing(It.IsAny<int>(), It.IsAny<Status>(), It.IsAny<DateTime?>())).Returns(1);
            // The lambda makes a new stream on each call, so every read of file 7 starts at the
            // beginning of the report definition.
            container.RegisterMock<IFileManager>().Setup(f => f.GetContentById(7)).Returns(() => new FileContentResult(
                new MemoryStream(Encoding.UTF8.GetBytes("<Report><Parameter Name=\"RootID\" /><Query>SELECT 1</Query></Report>")), new FileInformation { Name = "Devices.rpt" }));
            container.RegisterMock<IDeviceGroupProvider>().Setup(p => p.GetByTenant(Guid.Empty, true)).Returns(new DeviceGroup[0]);
            var security = container.RegisterMock<IReportSecurityProvider>();
            var trace = container.RegisterMock<IProgramTrace>();
            // Points the report database connection at an address that cannot be reached, so
            // generation fails with the SqlException that the trace verification expects.
            ClearReportManagerTests.SetConnectionString("DbConnectionString", ClearReportManagerTests.UnreachableDatabase);
            ClearReportWrapper.LoadEngine(null);

            container.Resolve<ReportScheduleManager>().ProcessGenerateReport();

            // The due schedule is first marked with Status.Generated and no time. After the
            // failure it is rescheduled with zero as the last argument, and the after-processing
            // update is never made.
            schedules.Verify(p => p.UpdateScheduleBeforeProcessing(1, Status.Generated, null));
            schedules.Verify(p => p.UpdateScheduleOnFailure(1, DateTime.Parse(next), It.IsAny<DateTime?>(), 0));
            schedules.Verify(p => p.UpdateScheduleBeforeProcessing(2, It.IsAny<Status>(), It.IsAny<DateTime?>()), Times.Never());
            schedules.Verify(p => p.UpdateScheduleAfterProcessing(It.IsAny<int>(), It.IsAny<DateTime?>(), It.IsAny<DateTime?>(), It.IsAny<int>()), Times.Never());
            // Security entries are inserted and then deleted even though the query failed, so the
            // delete also runs on the failure path.
            security.Verify(p => p.Insert(It.IsAny<string>(), It.IsAny<IEnumerable<string>>()));
            security.Verify(p => p.Delete(It.IsAny<string>()));
            trace.Verify(t => t.WriteException(TraceLevel.Error, It.IsAny<string>(), It.IsAny<SqlException>()));
        }

        // netDumbster 3.1.1 cannot take this mail on Mono: it reads Attachment.ContentId, which Mono leaves null, and drops
        // the connection. A few lines of SMTP on 127.0.0.1 take its place; MimeKit reads what they got.
        private static Thread ReceiveOneMail(TcpListener listener, StringBuilder data)
        {
            // The background thread accepts one connection. It greets, answers 250 to each
            // command, and on DATA copies lines up to the lone dot into data with CRLF endings. It
            // stops at QUIT or end of stream. Because it is a background thread, it does not keep
            // the process alive if no client connects.
            var thread = new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 localhost");
                    for (var line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                    {
                        if (line.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            // Lines are copied as received, with no dot-unstuffing, and the
                            // terminating dot itself is not added.
                            for (line = reader.ReadLine(); line != "."; line = reader.ReadLine())
                            {
                                data.Append(line).Append("\r\n");
                            }
                        }
                        // After a data block, this one reply acknowledges the message. For any
                        // other command it is the plain reply.
                        writer.WriteLine("250 OK");
                    }
                    writer.WriteLine("221 bye");
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        [Fact]
        public void FinishedReportIsMailedToTheScheduleRecipientsWithFilledSubjectAndTheReportAttached()
        {
            var container = Host.ResetStaticContainer();
            container.RegisterMock<IProgramTrace>();
            container.RegisterMock<ISettingProvider>();
            container.RegisterMock<IFileInformationProvider>().Setup(p => p.GetById(7)).Returns(new FileInformation { Name = "Devices.rpt" });
            var schedule = Weekly(1, null);
            schedule.ScheduleEmail = new EmailNotificationAction { EmailProfile = new ActionEmailProfile { Id = 3,
                Subject = "%ReportName% of %ReportSchedulerName% (%Platform%, %DeviceGroup%)", Message = "Attached.",
                Recipient = new[] { new Recipient { EmailAddress = "a@localhost;b@localhost", EmailType = RecipientType.Recipient } } } };
            // Picks a port from 20000 to 29999 from the tick count. Math.Abs keeps it in that
            // range when TickCount has wrapped negative, since the remainder then lies between
            // -9999 and 0.
            var listener = new TcpListener(IPAddress.Loopback, 20000 + Math.Abs(Environment.TickCount % 10000));
            listener.Start();
            var data = new StringBuilder();
            var sink = ReceiveOneMail(listener, data);
            // The port is read back from the started listener, so the profile sends to the
            // loopback server above with no authentication.
            container.RegisterMock<IEmailProfileProvider>().Setup(p => p.GetById(3)).Returns(new Profile { Id = 3, SmtpHostName = "127.0.0.1",
                PortNo = (short)((IPEndPoint)listener.LocalEndpoint).Port, AuthenticationMode = AuthenticationMode.Anonymous, SenderAddress = "reports@localhost" });
            var report = new MemoryStream(Encoding.UTF8.GetBytes("Device,Status\r\ndev1,Online"));

            // SendMail is private and static and takes the schedule and the report stream. Join
            // then waits up to ten seconds for the server thread to finish the session.
            typeof(ReportScheduleManager).GetMethod("SendMail", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { schedule, report });

            Assert.True(sink.Join(10000));
            listener.Stop();
            var mail = MimeMessage.Load(new MemoryStream(Encoding.ASCII.GetBytes(data.ToString())));
            // The single recipient entry holds two addresses separated by a semicolon, and the
            // mail lists them as two separate To mailboxes.
            Assert.Equal(new[] { "a@localhost", "b@localhost" }, mail.To.Mailboxes.Select(a => a.Address));
            // Each subject placeholder is filled: the report name is the file name without its
            // extension, followed by the schedule name, the device family and the text for all
            // device groups.
            Assert.Equal("Devices of weekly 1 (Android, All Device Groups)", mail.Subject);
            var attachment = (MimePart)Assert.Single(mail.Attachments);
            // The attachment name joins the report name, today's short date with slashes turned
            // into underscores, and the extension of the CSV format.
            Assert.Equal("Devices_" + DateTime.Now.ToShortDateString().Replace("/", "_") + ".csv", attachment.FileName);
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal("Device,Status\r\ndev1,Online", Encoding.UTF8.GetString(content.ToArray()));
        }
    }
}
