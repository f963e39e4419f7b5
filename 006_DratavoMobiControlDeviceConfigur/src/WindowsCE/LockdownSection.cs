using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents lockdown configuration in Windows devices.
    /// </summary>
    public class LockdownSection : Model.Common.LockdownSection
    {
        /// <summary>
        /// Initializes a new instance of <see cref="LockdownSection"/> class.
        /// </summary>
        public LockdownSection()
        {
            // Without this call TaskbarSettings would be null on a fresh instance.
            InitializeDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="LockdownSection"/> class.
        /// </summary>
        /// <param name="common">
        /// <see cref="Common.LockdownSection"/> instance.
        /// </param>
        public LockdownSection(Common.LockdownSection common)
            : base(common)
        {
            // Runs after the base copy, so taskbar settings are always reset to defaults and
            // SpeedControls is cleared, whatever the common section held.
            InitializeDefaultValues();
        }

        /// <summary>
        /// True if KB hotkey will remain enabled when lockdown is activated, otherwise false.
        /// </summary>
        public bool LaunchViaKB { get; set; }

        /// <summary>
        /// True if the Menu will remain visible when the lockdown is activated.
        /// </summary>
        public bool NoMenu { get; set; }

        /// <summary>
        /// True if the "Back" button will not be displayed in the photo viewer when the lockdown is activated.
        /// </summary>
        public bool NoBackButton { get; set; }

        /// <summary>
        /// Configuration of specific elements of taskbar.
        /// </summary>
        public LockdownTaskbarSettings TaskbarSettings { get; set; }

        /// <summary>
        /// Configuration of specific elements of speed controls.
        /// </summary>
        public Common.LockdownSpeedControls SpeedControls { get; set; }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family.
            get { return DeviceFamily.WindowsCE; }
        }

        private void InitializeDefaultValues()
        {
            // Default taskbar settings show every element. SpeedControls is left null so that it
            // stays unset until explicitly configured.
            TaskbarSettings = new LockdownTaskbarSettings();
            SpeedControls = null;
        }
    }
}
