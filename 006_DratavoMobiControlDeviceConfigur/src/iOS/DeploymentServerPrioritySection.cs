#region

using Dratavo.MobiControl.Entities;

#endregion

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Configuration section holding properties for the Device Configuration > Deployment Server Priority feature.
    /// </summary>
    public class DeploymentServerPrioritySection : Model.DeploymentServerPrioritySection
    {
        /// <summary>
        /// Reuses the shared deployment server priority settings and only marks them as iOS.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }
    }
}
