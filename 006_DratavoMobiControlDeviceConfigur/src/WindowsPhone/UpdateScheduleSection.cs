/*
 * Extends the shared update schedule with an integer PollIntervalSeconds, not range-checked here,
 * and reports WindowsPhone.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
	public class UpdateScheduleSection : Model.UpdateScheduleSection
	{
        public int PollIntervalSeconds { get; set; }

		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.WindowsPhone; }
		}
	}
}
