namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Enroll option for azure AD
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum EnrollOption
    {
        /// <summary>
        /// Manual
        /// </summary>
        Manual = 0,

        /// <summary>
        /// LDAP
        /// </summary>
        Ldap = 1,

        /// <summary>
        /// Active Directory
        /// </summary>
        OrganizationUnit = 2
    }

    /// <summary>
    /// Unified Enrollment Mapping Type
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum UnifiedEnrollmentMappingType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// User LDAP
        /// </summary>
        Ldap,

        /// <summary>
        /// Organization Unit
        /// </summary>
        OrganizationUnit,

        /// <summary>
        /// LDAP Default
        /// </summary>
        LdapDefault
    }
}
