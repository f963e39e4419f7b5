using System.Collections.Generic;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Provides methods for updating the state of Device MDM applications on Windows Phone 8 devices.
    /// </summary>
    public interface IWindowsPhoneCompanyHubClientProvider
    {
        /// <summary>
        /// Company hub clients for Windows Phone.
        /// </summary>
        IEnumerable<WindowsPhoneCompanyHubClient> GetAll();

        WindowsPhoneCompanyHubClient GetById( int companyHubClientId );

        /// <summary>
        /// Adds a new hub client record.
        /// </summary>
        void AddHubClient( WindowsPhoneCompanyHubClient hubClient );

        /// <summary>
        /// Overwrites an existing hub client.
        /// </summary>
        void UpdateHubClient( WindowsPhoneCompanyHubClient hubClient );

        /// <summary>
        /// Deletes a hub client by its id.
        /// </summary>
        void DeleteHubClient( int hubClientId );
    }
}
