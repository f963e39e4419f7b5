/*
 * Constant names of report parameters, used as keys in parameter dictionaries such as the one
 * GenerateReport takes. Several carry an s_rpt_par_ prefix on their value.
 */
namespace Dratavo.MobiControl.Entities.Reporting
{
    public static class ParameterName
    {
        public const string ReportId = "ReportId";
        public const string RootId = "s_rpt_par_RootID";
        /// <summary>
        /// RootId and LegacyRootId are two distinct keys for the root id, one with the s_rpt_par_
        /// prefix and one without.
        /// </summary>
        public const string LegacyRootId = "RootID";
        public const string Level = "Level";
        public const string FormatType = "FormatType";
        public const string UserId = "UserId";
        public const string CommandWhereAttachment = "CommandWhereAttachment";
        public const string DeviceFamily = "DeviceFamily";
        public const string PrincipalId = "PrincipalId";

        // data units parameters
        public const string ProfileId = "s_rpt_par_ProfileID";
        public const string PackageId = "s_rpt_par_PackageName";
        public const string VppAccount = "s_rpt_par_VPPAccount";
    }
}
