/*
 * Bit flags for an Android application's state, each a distinct power of two so that several
 * combine in one value, e.g. LaunchEnabled | IsManaged gives 0x11. Each flag has a localized
 * label, and the set is exported to Java, contracts and JavaScript.
 */
using System;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [Flags]
    public enum AndroidApplicationProperties
    {
        [LocalizedDescription("s_lbl_prop_launchEnabled")]
        LaunchEnabled = 0x01,

        [LocalizedDescription("s_lbl_prop_uninstallationEnabled")]
        UninstallationEnabled = 0x02,

        [LocalizedDescription("s_lbl_prop_isRunning")]
        IsRunning = 0x04,

        [LocalizedDescription("s_lbl_prop_installationEnabled")]
        InstallationEnabled = 0x08,

        [LocalizedDescription("s_lbl_prop_isManaged")]
        IsManaged = 0x10
    }
}
