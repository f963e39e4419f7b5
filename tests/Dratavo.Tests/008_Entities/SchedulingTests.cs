/*
 * Tests reminder rules built from UTC start times. A one-shot rule returns its start until reset
 * and then null. An interval rule, when reset, moves to the first start-plus-whole-intervals time
 * that is not in the past, and keeps its initial date.
 */
using System;
using Dratavo.MobiControl.Entities.Scheduling;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class SchedulingTests
    {
        [Fact]
        public void RulesGiveTheNextReminderTimes()
        {
            var start = DateTime.UtcNow.AddMinutes(-25);
            var once = new RepeatOnceRule(start);
            var interval = new RepeatIntervalRule(start, TimeSpan.FromMinutes(10));

            Assert.Equal(start, once.GetActualReminderTime());
            once.ResetReminderTime();
            Assert.Null(once.GetActualReminderTime());

            Assert.Equal(start, interval.GetActualReminderTime());
            interval.ResetReminderTime();
            // The start was 25 minutes ago and the interval is 10 minutes, so start plus 20 is
            // already past and start plus 30 is the next time.
            Assert.Equal(start.AddMinutes(30), interval.GetActualReminderTime());
            Assert.Equal(start, interval.InitialReminderDate);
        }

        [Fact]
        public void FutureStartIsKept()
        {
            var start = DateTime.UtcNow.AddHours(1);
            var interval = new RepeatIntervalRule(start, TimeSpan.FromMinutes(10));
            interval.ResetReminderTime();
            // A start that is still in the future is already the next reminder, so reset leaves it
            // unchanged.
            Assert.Equal(start, interval.GetActualReminderTime());
        }

        [Fact]
        public void TimesMustBeUtcAndIntervalPositive()
        {
            // Local and unspecified DateTime kinds are both refused with ArgumentException; a zero
            // interval is refused with ArgumentOutOfRangeException.
            Assert.Throws<ArgumentException>(() => new RepeatOnceRule(DateTime.Now));
            Assert.Throws<ArgumentException>(() => new RepeatIntervalRule(new DateTime(2026, 1, 1), TimeSpan.FromMinutes(1)));
            Assert.Throws<ArgumentOutOfRangeException>(() => new RepeatIntervalRule(DateTime.UtcNow, TimeSpan.Zero));
        }
    }
}
