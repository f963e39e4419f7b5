/*
 * Processor types a package may target, also exported to C++; numbering starts at 1, leaving zero
 * without a member.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum PackageProcessorType
    {
        All = 1,
        Strongarm = 2,
        Mipsr4 = 3,
        SH3 = 4,
        SH4 = 5,
        Arm720 = 6,
        Arm820 = 7,
        Arm920 = 8,
        X86 = 9
    }
}
