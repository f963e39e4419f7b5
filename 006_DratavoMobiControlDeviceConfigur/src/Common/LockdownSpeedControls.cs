/*
 * A configuration section for speed-triggered lockdown. It holds an enable flag, start and end
 * strings, a threshold, engage and disengage values, a speed unit code, optional script file ids
 * and taskbar settings.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class LockdownSpeedControls : DeviceConfigurationSection
    {
        public bool Enabled { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public double Threshold { get; set; }
        public int Engage { get; set; }
        public int Disengage { get; set; }
        public int SpeedUnit { get; set; }
        /// <summary>
        /// Null means no script file is attached.
        /// </summary>
        public int? ScriptFileId { get; set; }
        public int? ScriptDisengageFileId { get; set; }
        public LockdownTaskbarSettings TaskbarSettings { get; set; }
    }
}
