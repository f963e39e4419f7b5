/*
 * Reuses the shared out-of-contact section unchanged and only reports WindowsPhone as its device
 * family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
	public class OutOfContactSection : Model.OutOfContactSection
	{
		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.WindowsPhone; }
		}
	}
}
