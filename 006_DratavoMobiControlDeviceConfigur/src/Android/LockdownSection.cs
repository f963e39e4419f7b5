/*
 * Extends the common lockdown section with Android-only options for the app icon, speed controls
 * and status bar expansion.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class LockdownSection : Common.LockdownSection
    {   
        public LockdownSection()
        {
        }

        /// <summary>
        /// Copies the common settings through the base constructor; the three Android-only
        /// properties keep their defaults.
        /// </summary>
        public LockdownSection(Common.LockdownSection common)
            : base(common)
        {
        }

        public bool UseApplicationIcon { get; set; }
        public Common.LockdownSpeedControls SpeedControls { get; set; }
        public bool DisableStatusBarExpansion { get; set; }
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
