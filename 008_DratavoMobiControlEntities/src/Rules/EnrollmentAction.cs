/*
 * Enrollment actions exported to contracts and JavaScript; None is the zero default.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Rules
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum EnrollmentAction
    {
        None,
        Publish,
        Update,
        Remove
    }
}
