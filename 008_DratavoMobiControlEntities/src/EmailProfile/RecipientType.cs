using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.Entities.EmailProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum RecipientType
    {
        /// <summary>
        /// CC and Bcc take 1 and 2 implicitly.
        /// </summary>
        Recipient = 0,
        CC,
        Bcc,

        // Names the callers use for the members above; new members at the end.
        CarbonCopy = CC,
        BlindCarbonCopy = Bcc,
    }
}
