/*
 * Specializes the common app run control section for Android, whose only change is to report
 * Android as the device family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class AppRunControlSection : Common.AppRunControlSection
    {
        // ReSharper disable once UnusedMember.Global
        // This is required for serialization 
        public AppRunControlSection()
        {       
        }
        /// <summary>
        /// Builds the Android section from an existing common one by handing it to the base
        /// constructor that takes a common section.
        /// </summary>
        public AppRunControlSection(Common.AppRunControlSection common)
            : base(common)
        {
        }
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
