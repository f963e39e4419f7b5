using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Rules.AddDevices
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Combines platform specific Unified Enrollment mappings of Active Directory OU or LDAP groups to smart groups/container in Add Device rule
    /// </summary>
    public class UnifiedEnrollmentMappings
    {
        /// <summary>
        /// Gets or sets mapping list
        /// </summary>
        public IEnumerable<UnifiedEnrollmentMapping> UnifiedEnrollmentMappingsList { get; set; }
    }
}
