using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// The <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.KnoxSecurityProfile.DisableCopyPaste"/> field.
    /// </summary>
    [Export( ExportDestinations.WinMobile | ExportDestinations.Android )]
    public enum DisableCopyPaste
    {
        /// <summary>
        /// Copy and paste functionality will not be disabled.
        /// </summary>
        DoNotDisable = 0,

        /// <summary>
        /// Copy and paste functionality will be disabled everywhere, except for within the Samsung KNOX workspace.
        /// </summary>
        DisableExceptWithinAndroidWorkContainer = 1,

        /// <summary>
        /// Copy and paste functionality will be disabled everywhere.
        /// </summary>
        DisableEverywhere = 255 
    }
}
