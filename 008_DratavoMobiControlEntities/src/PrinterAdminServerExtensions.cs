/*
 * Derives a PrinterAdminServerKey from a printer admin server's name, and defines an outgoing
 * message record for such servers whose Id can be set only within this assembly.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Contains extension methods for <see cref="PrinterAdminServer"/> type.
    /// </summary>
    public static class PrinterAdminServerExtensions
    {
        public static PrinterAdminServerKey GetKey(this PrinterAdminServer pas)
        {
            // A null server throws ArgumentNullException instead of yielding a key.
            if (pas == null)
            {
                throw new ArgumentNullException("pas");
            }

            return new PrinterAdminServerKey(pas.Name);
        }
    }

    public sealed class PrinterAdminServerOutgoingMessage
    {
        public long? Id { get; internal set; }
        public PrinterAdminServerMessagePriority Priority { get; set; }
        public string SerializedMessage { get; set; }
    }
}
