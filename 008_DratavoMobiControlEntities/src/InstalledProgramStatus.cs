using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// The status of an installed program
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum InstalledProgramStatus
    {
        /// <summary>
        /// The state of the application is not known, this may mean its not installed or it cannot return detailed status information about itself
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The application is running
        /// </summary>
        Installed,
        
        /// <summary>
        /// The execution of the installer failed resulting in the application not being installed.
        /// </summary>
        Failed, 
        
        /// <summary>
        /// The application has been installed, and can return status information about itself.
        /// </summary>
        Managed,

        /// <summary>
        /// The application needs its redemption code.
        /// </summary>
        NeedsRedemption,

        /// <summary>
        /// The application is redeeming its redemption code.
        /// </summary>
        Redeeming,

        /// <summary>
        /// The application is prompting for additional data.
        /// </summary>
        Prompting,

        /// <summary>
        /// The application is installing.
        /// </summary>
        Installing,

        /// <summary>
        /// The application reports that it is not installed, even though it was previously marked as being managed.
        /// </summary>
        ManagedButUninstalled,

        /// <summary>
        /// The application has been installed by the user.
        /// </summary>
        UserInstalledApp,

        /// <summary>
        /// The application has been rejected by the end user from installing.
        /// </summary>
        UserRejected,

        /// <summary>
        /// The application has been uninstalled from the device and is pending uninstallation, applies to Droid devices.
        /// </summary>
        PendingUninstallation,

        /// <summary>
        /// The application has been uninstalled from the device, applies to Droid devices.
        /// </summary>
        Uninstalled,

        /// <summary>
        /// The application is going to be installed/updated, applies to Droid devices.
        /// </summary>
        Queued,

        ///<summary>
        /// The application is going to be updated, applies to Droid devices. 
        /// </summary>
        PromptingForUpdate,

        ///<summary>
        /// The update of the application is rejected by end user.
        /// </summary>
        UpdateRejected,

        ///<summary>
        /// The application is going to be updated, applies to Droid devices. 
        /// </summary>
        QueuedForUpdate,

        ///<summary>
        /// The application is pending Installation, applies to Android for Work devices.
        ///</summary>
        PromptingForManagement
    }
}
