/*
 * Tests EmailService from a stored email profile through to a real SMTP exchange with an
 * in-process netDumbster server. The constructor points the global ServiceLocator at a mock that
 * returns a setting provider. That is why the class joins the "ServiceLocator" xUnit collection,
 * so it does not run in parallel with other tests that set the locator. The tests cover splitting
 * recipient lists, mapping priority, and profiles that have no SMTP server.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.EmailServices;
using Dratavo.MobiControl.Entities.EmailProfile;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using netDumbster.smtp;
using Xunit;

namespace Dratavo.Tests.P007
{
    [Collection("ServiceLocator")]
    public class EmailServiceTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this mock's recorded calls, checked
        /// by Times.Once, never carry over between tests.
        /// </summary>
        private readonly Mock<IProgramTrace> _trace = new Mock<IProgramTrace>();

        public EmailServiceTests()
        {
            // The context reads the SMTP timeout setting through the service locator, as the host sets it up.
            var settings = new Mock<ISettingProvider>();
            var locator = new Mock<IServiceLocator>();
            // The mock setting provider is loose, so any setting read from it comes back as the
            // type's default value.
            locator.Setup(l => l.GetInstance<ISettingProvider>()).Returns(settings.Object);
            ServiceLocator.SetLocatorProvider(() => locator.Object);
        }

        private static Profile Profile(string host, int port)
        {
            // The first recipient holds three addresses separated by a semicolon and a comma, and
            // is expected to become three To addresses. Priority 0 is expected to be sent as
            // X-Priority 1.
            return new Profile
            {
                Id = 3,
                SmtpHostName = host,
                PortNo = (short)port,
                AuthenticationMode = AuthenticationMode.Anonymous,
                SenderAddress = "reports@localhost",
                SenderName = "Reports",
                Priority = 0,
                Subject = "Weekly report",
                Message = "See attachment.",
                Recipient = new[]
                {
                    new Recipient { EmailAddress = "a@localhost;b@localhost,c@localhost", Name = "Team", EmailType = RecipientType.Recipient },
                    new Recipient { EmailAddress = "cc@localhost", EmailType = RecipientType.CC },
                    new Recipient { EmailAddress = "bcc@localhost", EmailType = RecipientType.Bcc }
                }
            };
        }

        // The profile keeps its port as a short, so the listener takes a free port below 32768.
        private static SimpleSmtpServer StartServer()
        {
            // The start port is 20000 plus TickCount modulo 10000. For example, 1234567 gives
            // 24567, and Math.Abs handles a negative TickCount. The port stays below 32768, and on
            // a SocketException the next port is tried, with no upper limit.
            for (var port = 20000 + Math.Abs(Environment.TickCount % 10000); ; port++)
            {
                try
                {
                    return Configuration.Configure().WithAddress(IPAddress.Loopback).WithPort(port).Build();
                }
                catch (SocketException)
                {
                }
            }
        }

        [Fact]
        public void MailFromTheProfileReachesTheSmtpServer()
        {
            using (var server = StartServer())
            {
                var profiles = new Mock<IEmailProfileProvider>();
                profiles.Setup(p => p.GetById(3)).Returns(Profile("127.0.0.1", server.Configuration.Port));
                var service = new EmailService(profiles.Object, _trace.Object);

                // The context is built from the profile with id 3 that the provider mock returns.
                var context = service.CreateContext(3);
                Assert.True(context.SendEmail());

                // The server handles mail on its own threads, so the test waits up to 50 × 100 ms,
                // about five seconds, for the message to arrive.
                for (var i = 0; i < 50 && server.ReceivedEmailCount == 0; i++)
                {
                    Thread.Sleep(100);
                }
                var mail = Assert.Single(server.ReceivedEmail);
                Assert.Equal(new[] { "a@localhost", "b@localhost", "c@localhost" }, mail.ToAddresses.Select(a => a.Address));
                Assert.Equal(new[] { "cc@localhost" }, mail.CcAddresses.Select(a => a.Address));
                Assert.Equal(new[] { "bcc@localhost" }, mail.BccAddresses.Select(a => a.Address));
                Assert.Equal("Weekly report", mail.Subject);
                Assert.Equal("1", mail.XPriority);
            }
        }

        [Fact]
        public void TrailingSeparatorsAndCommentsInAddressListsAreRead()
        {
            // Port 25 is never contacted; this test only builds the message.
            var profile = Profile("127.0.0.1", 25);
            // A space after the separator, a comment in brackets, and a trailing separator
            // followed by a line break must give exactly two addresses.
            profile.Recipient = new[] { new Recipient { EmailAddress = "a@localhost; b@localhost (Desk);\r\n", EmailType = RecipientType.Recipient } };
            var context = new EmailService(new Mock<IEmailProfileProvider>().Object, _trace.Object).CreateContext(profile);
            Assert.Equal(new[] { "a@localhost", "b@localhost" }, context.GetMailMessage.To.Select(a => a.Address));
        }

        [Fact]
        public void ProfileWithoutServerGivesNoContextOrFailsToSend()
        {
            var service = new EmailService(new Mock<IEmailProfileProvider>().Object, _trace.Object);
            // An empty profile gives no context. A profile id the loose provider mock does not
            // know returns null from GetById and also gives no context.
            Assert.Null(service.CreateContext(new Profile()));
            Assert.Null(service.CreateContext(3));

            // With no host, a context is still created, but sending fails.
            var context = service.CreateContext(Profile(null, 0));
            Assert.Throws<InvalidOperationException>(() => context.SendEmail());
            // A failed send is expected to write exactly one error trace with the "SendEmail" tag
            // before the exception reaches the caller.
            _trace.Verify(t => t.Write(TraceLevel.Error, "SendEmail", It.IsAny<string>()), Times.Once());
        }
    }
}
