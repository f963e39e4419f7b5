using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Security related to reports (currently only for 3.10.3 change request)
    /// </summary>
    public interface IReportSecurityProvider
    {
        /// <summary>
        /// Deletes the list of principals associated to the specified report.
        /// </summary>
        /// <param name="userId">User Id</param>
        void Delete(string userId);

        /// <summary>
        /// Adds to the list of principals associated to the specified report.
        /// </summary>
        /// <param name="userId">User Id to add</param>
        /// <param name="groupIds">Group Ids to add</param>
        void Insert(string userId, IEnumerable<string> groupIds);
    }
}
