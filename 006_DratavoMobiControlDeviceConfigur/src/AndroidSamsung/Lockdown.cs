using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// Adds Samsung-only kiosk options on top of the shared lockdown controls.
    /// </summary>
    public class LockdownSection : Common.LockdownSection
    {
        public LockdownSection()
        {
        }

        /// <summary>
        /// Takes over the shared controls from a common section; a null argument throws in the base
        /// constructor.
        /// </summary>
        public LockdownSection(Common.LockdownSection common)
            : base(common)
        {
        }

        /// <summary>
        /// 	Gets or sets a value indicating whether to use application icon.
        /// </summary>
        /// <value>
        ///  <c>true</c> if to use application icon; otherwise, <c>false</c>.
        /// </value>
        public bool UseApplicationIcon { get; set; }

        /// <summary>
        /// 	Gets or sets the speed controls.
        /// </summary>
        /// <value>The speed controls.</value>
        public LockdownSpeedControls SpeedControls { get; set; }

        /// <summary>
        /// These three flags are left out of the copy constructor and start false.
        /// </summary>
        public bool DisableStatusBarExpansion { get; set; }

        public bool HideSystemBar { get; set; }

        public bool DisableSettingsChanges { get; set; }

        /// <summary>
        /// 	Gets the device family to which this section applies.
        /// </summary>
        /// <value>The device family.</value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }

    /// <summary>
    /// Same settings and device family as the Samsung lockdown; only the type differs, so code can
    /// tell the two apart.
    /// </summary>
    public class AndroidWorkLockdownSection : LockdownSection
    {
        public AndroidWorkLockdownSection()
        {
        }

        public AndroidWorkLockdownSection(Common.LockdownSection common)
            : base(common)
        {
        }
    }
}
