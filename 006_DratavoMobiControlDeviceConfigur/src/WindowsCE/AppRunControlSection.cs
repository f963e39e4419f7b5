using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents App Run Control section configuration of Windows CE.
    /// </summary>
    public class AppRunControlSection : Common.AppRunControlSection
    {
        /// <summary>
        /// Initializes a new instance of <see cref="AppRunControlSection"/> class.
        /// </summary>
        public AppRunControlSection()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AppRunControlSection"/> class.
        /// </summary>
        /// <param name="common">
        /// <see cref="Common.AppRunControlSection"/> instance.
        /// </param>
        public AppRunControlSection(Common.AppRunControlSection common)
            : base(common)
        {
        }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
