/*
 * The Windows Phone form of the shared remote control section, with a parameterless constructor
 * and one that passes an existing common section to the base.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
	public class RemoteControlSection : Model.RemoteControlSection
	{
        public RemoteControlSection() { }

        public RemoteControlSection(Model.RemoteControlSection common)
            : base(common)
        { }

        public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.WindowsPhone; }
		}
	}
}
