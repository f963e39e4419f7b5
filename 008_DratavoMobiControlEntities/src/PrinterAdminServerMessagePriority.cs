/*
 * Byte-backed message priorities spaced ten apart, from Low at 0 to High at 20.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum PrinterAdminServerMessagePriority : byte
    {
        Low = 0,
        Normal = 10,
        High = 20
    }
}
