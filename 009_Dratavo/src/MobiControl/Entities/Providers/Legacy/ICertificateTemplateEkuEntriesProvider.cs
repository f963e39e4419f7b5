/*
 * Reads and replaces the int EKU entry list of one certificate template, passed and returned as
 * enumerables.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICertificateTemplateEkuEntriesProvider
    {
        IEnumerable<int> GetByCertificateTemplateId(int certificateTemplateId);

        void UpdateCertificateTemplateEku(int certificateTemplateId, IEnumerable<int> ekuEntries);
    }
}
