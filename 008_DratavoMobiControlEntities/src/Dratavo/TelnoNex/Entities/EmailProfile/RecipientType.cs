using Dratavo.TelnoNex.Entities.Utility;
namespace Dratavo.TelnoNex.Entities.EmailProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum RecipientType
    {
        /// <summary>
        /// CC and Bcc take 1 and 2 implicitly.
        /// </summary>
        Recipient = 0,
        CC,
        Bcc
    }
}
