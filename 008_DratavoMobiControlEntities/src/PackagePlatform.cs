/*
 * Target platforms for a package, exported to contracts, JavaScript and C++; values start at 1, so
 * a default zero value names no member.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum PackagePlatform
    {
        All = 1,
        AllWindowsMobile = 2,
        WindowsCE = 3,
        WindowsMobile = 4,
        WindowsDesktop = 5,
        WindowsMobileSmartPhone = 6,
        Android = 7,
        HoneywellScanner = 8,
        Printer = 9
    }
}
