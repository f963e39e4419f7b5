/*
 * Holds seven read-only flags that choose which parts of a profile a clone copies: configurations,
 * packages, targets, LDAP targets, filters, access control entries and assignment options.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class CloneProfileOptions
    {
        /// <summary>
        /// Arguments are positional and their order differs from the property order below, so match
        /// them by parameter name when calling.
        /// </summary>
        public CloneProfileOptions(bool includeConfigurations, bool includePackages, bool includeTargets, bool includeLdapTargets, bool includeFilter, bool includeAccessControls, bool includeAssignmentOptions)
        {
            IncludeConfigurations = includeConfigurations;
            IncludePackages = includePackages;
            IncludeTargets = includeTargets;
            IncludeLDAPTargets = includeLdapTargets;
            IncludeFilters = includeFilter;
            IncludeAccessControlEntries = includeAccessControls;
            IncludeAssignmentOptions = includeAssignmentOptions;
        }

        /// <summary>
        /// Builds a new instance on each read with every flag set, so a default clone copies
        /// everything.
        /// </summary>
        public static CloneProfileOptions Default
        {
            get
            {
                return new CloneProfileOptions(true, true, true, true, true, true, true);
            }
        }

        public bool IncludeConfigurations { get; private set; }

        public bool IncludeTargets { get; private set; }

        public bool IncludeLDAPTargets { get; private set; }

        public bool IncludeFilters { get; private set; }

        public bool IncludeAssignmentOptions { get; private set; }

        public bool IncludeAccessControlEntries { get; private set; }

        public bool IncludePackages { get; private set; }
    }
}
