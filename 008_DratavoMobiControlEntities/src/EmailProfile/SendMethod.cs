/*
 * Ways to send email: Socket is 0 and CDO is 1.
 */
namespace Dratavo.MobiControl.Entities.EmailProfile
{
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum SendMethod
    {
        Socket = 0,
        CDO
    }
}
