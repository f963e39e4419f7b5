/*
 * Names of report parameter types; the value of each constant is its own name.
 */
namespace Dratavo.MobiControl.Entities.Reporting
{
    public static class ParameterTypeName
    {
        public const string GroupIdParameter = "GroupIdParameter";
        public const string ProfileIdParameter = "ProfileIdParameter";
        public const string PackageIdParameter = "PackageIdParameter";
        public const string VppAccountParameter = "VppAccountParameter";
    }
}
