using System;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Xunit;

namespace Dratavo.Tests.P003
{
    public class ServerSyncTests
    {
        /// <summary>Test double: holds one stored token; the members the tests don't use throw.</summary>
        private sealed class TokenStore : IConfigurationSettingsManager
        {
            public ConfigurationSettings Token;
            public ConfigurationSettings LoadToken() { return Token; }
            public void SaveToken(ConfigurationSettings settings) { Token = settings; }
            public Uri GetEnrollmentServerAddress(DeviceAuthenticationMode deviceAuthenticationMode) { throw new NotSupportedException(); }
            public int? LoadDefaultRuleId() { throw new NotSupportedException(); }
            public int SaveCertificate(X509Certificate certificate) { throw new NotSupportedException(); }
            public X509Certificate2 GetCertificate(X509KeyStorageFlags keyStorageOptions) { throw new NotSupportedException(); }
            public string LoadCursor() { throw new NotSupportedException(); }
            public void SaveCursor(string cursor) { throw new NotSupportedException(); }
            public ServerSyncSettings LoadServerSyncSettings() { throw new NotSupportedException(); }
            public void SaveServerSyncSettings(ServerSyncSettings settings) { throw new NotSupportedException(); }
        }

        [Fact]
        public void A_stored_server_token_counts_as_configured_even_after_its_expiry()
        {
            var store = new TokenStore();
            // An empty store, with Token still null, is not configured.
            Assert.False(store.IsConfigured());

            // This token expired a day ago, yet it still counts as configured.
            store.SaveToken(new ConfigurationSettings { AccessToken = "token", AccessTokenExpiry = DateTime.UtcNow.AddDays(-1) });

            Assert.True(store.IsConfigured());
            // IsConfigured is an extension method, so a null receiver reaches it and gets
            // ArgumentNullException, not NullReferenceException.
            Assert.Throws<ArgumentNullException>(() => ((IConfigurationSettingsManager)null).IsConfigured());
        }

        [Theory]
        [InlineData(0, TimeSpan.TicksPerMinute, null)]
        [InlineData(TimeSpan.TicksPerDay - 1, TimeSpan.TicksPerDay * 365, null)]
        [InlineData(-1, TimeSpan.TicksPerDay, "timeOfDay")]
        [InlineData(TimeSpan.TicksPerDay, TimeSpan.TicksPerDay, "timeOfDay")]
        [InlineData(0, TimeSpan.TicksPerMinute - 1, "interval")]
        [InlineData(0, TimeSpan.TicksPerDay * 365 + 1, "interval")]
        public void Sync_schedule_accepts_a_time_of_day_within_the_day_and_an_interval_of_one_minute_to_365_days(long timeOfDayTicks, long intervalTicks, string refused)
        {
            var schedule = new ServerSyncReminderSchedule { TimeOfDayTicks = timeOfDayTicks, IntervalTicks = intervalTicks };

            // The check happens in the ServerSyncSettings constructor, so ParamName names that
            // constructor's parameter.
            if (refused == null)
            {
                var settings = new ServerSyncSettings(schedule.TimeOfDay, schedule.Interval);
                Assert.Equal(intervalTicks, settings.Interval.Ticks);
            }
            else
            {
                var error = Assert.Throws<ArgumentOutOfRangeException>(() => new ServerSyncSettings(schedule.TimeOfDay, schedule.Interval));
                Assert.Equal(refused, error.ParamName);
            }
        }
    }
}
