using Dratavo.MobiControl.Entities;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.Utilities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    /// <summary>
    ///     Provides details about a connection security section configuration
    /// </summary>
    public class ConnectionSecuritySection : DeviceConfiguration.Model.ConnectionSecuritySection
    {
        /// <summary>
        ///     Device Family for which this configuration is applicable
        /// </summary>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsDesktop;
    }
}
