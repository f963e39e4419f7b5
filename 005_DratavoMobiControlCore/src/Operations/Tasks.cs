/*
 * Lets a caller claim a named task at most once per time window, through a "Task_<name>" setting
 * that stores the UTC tick count of the last claim.
 */
using System;
using System.Globalization;
using CommonServiceLocator;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.Operations
{
    public static class Tasks
    {
        public static bool Volunteer(string taskName, TimeSpan window)
        {
            var settings = ServiceLocator.Current.GetInstance<ISettingProvider2>();

            var key = string.Format(CultureInfo.InvariantCulture, "Task_{0}", taskName);
            string value = settings.GetByName(key);
            if (value == null)
            {
                return settings.Insert(key, DateTime.UtcNow.Ticks.ToString(CultureInfo.InvariantCulture));
            }

            var start = long.Parse(value, CultureInfo.InvariantCulture);
            // A claim is refused while its window runs. With a 5-minute window and a claim stored
            // at 10:00, a call at 10:03 returns false and a call at 10:06 rewrites the value.
            // Otherwise the result is whatever Insert or UpdateHaving report, and UpdateHaving
            // also receives the value read here.
            if (start + window.Ticks > DateTime.UtcNow.Ticks)
            {
                return false;
            }

            return settings.UpdateHaving(key, DateTime.UtcNow.Ticks.ToString(CultureInfo.InvariantCulture), value);
        }
    }
}
