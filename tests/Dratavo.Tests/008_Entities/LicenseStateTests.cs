/*
 * Tests the license state extensions and the day-based expiry helpers on DateTime. For each state
 * they check the simplified state, whether the application may be used, whether it counts as a
 * failed activation, and whether a welcome screen shows or can be skipped. Each inline data row
 * pairs one state with its expected flags, so a new state needs its own rows here.
 */
using System;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class LicenseStateTests
    {
        [Fact]
        public void TrialGraceAndExpiredStates()
        {
            // Trial and Grace both simplify to Demo and allow use. Expired simplifies to None and
            // blocks use.
            Assert.Equal(LicenseSimplifiedState.Demo, LicenseStateId.Trial.GetLicenseSimplifiedState());
            Assert.Equal(LicenseSimplifiedState.Demo, LicenseStateId.Grace.GetLicenseSimplifiedState());
            Assert.Equal(LicenseSimplifiedState.None, LicenseStateId.Expired.GetLicenseSimplifiedState());
            Assert.True(LicenseStateId.Trial.IsAllowedToUseApplication());
            Assert.True(LicenseStateId.Grace.IsAllowedToUseApplication());
            Assert.False(LicenseStateId.Expired.IsAllowedToUseApplication());

            var expiry = new DateTime(2026, 12, 5, 9, 0, 0);
            // Expiry goes by calendar day: a later hour on the expiry day is not expired, but one
            // minute past the next midnight is.
            Assert.False(expiry.IsExpired(new DateTime(2026, 12, 5, 23, 0, 0)));
            Assert.True(expiry.IsExpired(new DateTime(2026, 12, 6, 0, 1, 0)));
        }

        /// <summary>
        /// States with maintenance or subscription qualifiers still count as Active. Clean and
        /// Decommissioned count as None.
        /// </summary>
        [Theory]
        [InlineData(LicenseStateId.Production, LicenseSimplifiedState.Active)]
        [InlineData(LicenseStateId.MaintenanceExpired, LicenseSimplifiedState.Active)]
        [InlineData(LicenseStateId.SubscriptionGrace, LicenseSimplifiedState.Active)]
        [InlineData(LicenseStateId.Clean, LicenseSimplifiedState.None)]
        [InlineData(LicenseStateId.Decommissioned, LicenseSimplifiedState.None)]
        public void SimplifiedState(LicenseStateId state, LicenseSimplifiedState expected)
        {
            Assert.Equal(expected, state.GetLicenseSimplifiedState());
        }

        [Fact]
        public void StateOutsideTheGroupsThrows()
        {
            // None belongs to no group, so it throws InvalidOperationException instead of mapping
            // to the None simplified state.
            Assert.Throws<InvalidOperationException>(() => LicenseStateId.None.GetLicenseSimplifiedState());
        }

        /// <summary>
        /// Of these rows, only Clean blocks use, and both Clean and Decommissioned count as a
        /// failed activation. Production and Subscription show no welcome screen.
        /// </summary>
        [Theory]
        [InlineData(LicenseStateId.Clean, false, true, true)]
        [InlineData(LicenseStateId.Decommissioned, true, true, true)]
        [InlineData(LicenseStateId.Production, true, false, false)]
        [InlineData(LicenseStateId.Subscription, true, false, false)]
        [InlineData(LicenseStateId.Trial, true, false, true)]
        public void UseFailedAndWelcomeScreen(LicenseStateId state, bool allowed, bool failed, bool welcome)
        {
            Assert.Equal(allowed, state.IsAllowedToUseApplication());
            Assert.Equal(failed, state.IsFailedActivationResultState());
            Assert.Equal(welcome, state.HasWelcomeScreen());
        }

        [Theory]
        [InlineData(LicenseStateId.Trial, true)]
        [InlineData(LicenseStateId.MaintenanceExpiring, true)]
        [InlineData(LicenseStateId.Expired, false)]
        [InlineData(LicenseStateId.Clean, false)]
        public void WelcomeScreenCanBeSkipped(LicenseStateId state, bool expected)
        {
            Assert.Equal(expected, state.IsActivationWelcomeScreenCanBeSkipped());
        }

        [Fact]
        public void ShiftedExpiryAndDaysLeft()
        {
            var issued = new DateTime(2026, 12, 1);
            // The three-argument IsExpired adds the day count to the issue time. Issued on day 1
            // with 10 days, the last minute of day 11 is not expired, but midnight of day 12 is.
            Assert.False(DateTimeDayExtensions.IsExpired(new DateTime(2026, 12, 11, 23, 59, 0), issued, 10));
            Assert.True(DateTimeDayExtensions.IsExpired(new DateTime(2026, 12, 12), issued, 10));
            // When the receiver is one and a half days after the argument, the result is 1, so
            // part-days are dropped. When the receiver is two days before, the result is negative.
            Assert.Equal(1, new DateTime(2026, 12, 3, 12, 0, 0).DaysToExpiry(new DateTime(2026, 12, 2)));
            Assert.True(new DateTime(2026, 12, 1).DaysToExpiry(new DateTime(2026, 12, 3)) < 0);
        }
    }
}
