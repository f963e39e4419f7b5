/*
 * Alert states New, Acknowledged and Closed, implicitly 0 to 2, exported to contracts, JavaScript
 * and C++.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum AlertState
    {
        New,
        Acknowledged,
        Closed
    }
}
