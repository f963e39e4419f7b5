using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// Represents the status of the device end user license agreement
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum EulaStatus
    {
        /// <summary>
        /// If the eula status is not known. This is the default state and in most cases will not be an issue.
        /// In fact, to minimize event flooding to the server, this should only be used when other status are not known. 
        /// </summary>
        Unknown,
        /// <summary>
        /// The end user has agreed to the EULA
        /// </summary>
        Accepted,
        /// <summary>
        /// The end user has declined the EULA
        /// </summary>
        Declined
    }
}
