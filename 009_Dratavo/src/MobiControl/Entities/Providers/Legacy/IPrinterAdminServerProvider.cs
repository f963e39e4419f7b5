/*
 * Declares storage for printer admin servers, found by int id or by PrinterAdminServerKey. It also
 * declares a certificate check that returns an int for a server id, and a list of supported
 * printer models.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IPrinterAdminServerProvider : IDataProvider
    {
        IEnumerable<PrinterAdminServer> GetAll();

        PrinterAdminServer GetById(int pasId);

        PrinterAdminServer GetByKey(PrinterAdminServerKey key);

        void Add(PrinterAdminServer printerAdminServer);

        void Update(PrinterAdminServer printerAdminServer);

        void Delete(int pasId);

        int CheckIfCertificateExists(int serverId);

        IEnumerable<PrinterModel> GetSupportedModels();
    }
}
