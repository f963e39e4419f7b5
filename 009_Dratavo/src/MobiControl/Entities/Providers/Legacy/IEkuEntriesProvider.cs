using System.Collections.Generic;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Does not extend IDataProvider.
    /// </summary>
    public interface IEkuEntriesProvider
    {
        /// <summary>
        /// gets a list of all EKU entries
        /// </summary>
        IEnumerable<EkuEntry> GetAllEku();

        /// <summary>
        /// gets an EKU entry for a given Id
        /// </summary>
        EkuEntry GetById(int id);

        /// <summary>
        /// This function updates the selected option for an Eku entry based in exisitng rows in the database
        /// </summary>
        void UpdateEku(IEnumerable<EkuEntry> ekuList);
    }
}
