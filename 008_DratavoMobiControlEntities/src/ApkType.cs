/*
 * Source of an Android package, stored as a byte: Play Store is 0 and internal is 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ApkType : byte
    {
        PlayStore = 0,
        Internal = 1
    }
}
