using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    /// <summary>
    /// Values 0 to 3 follow declaration order, with Block = 0 as the default and NoProtection = 3.
    /// Inserting a level renumbers every level after it.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum EDPEnforcementLevels
    {
        /// <summary>
        /// Block the action
        /// </summary>
        Block,
        /// <summary>
        /// Override block action and notify user
        /// </summary>
        Override,
        /// <summary>
        /// Override block action silently
        /// </summary>
        Silent,
        /// <summary>
        /// Do not restrict the action
        /// </summary>
        NoProtection
    }
}
