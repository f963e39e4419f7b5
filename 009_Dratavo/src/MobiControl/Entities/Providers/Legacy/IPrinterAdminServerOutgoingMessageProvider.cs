/*
 * Declares a per-server queue: Add places a collection of outgoing messages under a printer admin
 * server id, and Dequeue returns messages for that id.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IPrinterAdminServerOutgoingMessageProvider : IDataProvider
    {
        void Add(int pasId, ICollection<PrinterAdminServerOutgoingMessage> messages);

        IEnumerable<PrinterAdminServerOutgoingMessage> Dequeue(int pasId);
    }
}
