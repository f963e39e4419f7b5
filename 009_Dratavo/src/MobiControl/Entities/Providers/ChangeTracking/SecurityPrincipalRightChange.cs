using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// SecurityPrincipalRight change.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class SecurityPrincipalRightChange : Change<SecurityPrincipalRight>
    {
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalRightChange class.
        /// </summary>
        public SecurityPrincipalRightChange(SecurityPrincipalRight securityPrincipalRightOldValue, SecurityPrincipalRight securityPrincipalRightNewValue, Change<bool> isAllowedChange) : 
                base(securityPrincipalRightOldValue, securityPrincipalRightNewValue, ChangeType.Modified)
        {
            this.IsAllowedChange = isAllowedChange;
        }
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalRightChange class.
        /// </summary>
        private SecurityPrincipalRightChange(SecurityPrincipalRight securityPrincipalRightOldValue, SecurityPrincipalRight securityPrincipalRightNewValue, ChangeType changeType) : 
                base(securityPrincipalRightOldValue, securityPrincipalRightNewValue, changeType)
        {
            this.IsAllowedChange = Change<bool>.Empty;
        }
        
        /// <summary>
        /// Creates instance of SecurityPrincipalRightChange class that represents a SecurityPrincipalRight object that is added.
        /// </summary>
        public static SecurityPrincipalRightChange CreateAsAdded(SecurityPrincipalRight securityPrincipalRight)
        {
            return new SecurityPrincipalRightChange(null, securityPrincipalRight, ChangeType.Added);
        }
        
        /// <summary>
        /// Creates instance of SecurityPrincipalRightChange class that represents a SecurityPrincipalRight object that is removed.
        /// </summary>
        public static SecurityPrincipalRightChange CreateAsRemoved(SecurityPrincipalRight securityPrincipalRight)
        {
            return new SecurityPrincipalRightChange(securityPrincipalRight, null, ChangeType.Removed);
        }
        
        /// <summary>
        /// Gets IsAllowedChange.
        /// </summary>
        public Change<bool> IsAllowedChange
        {
            get;
            private set;
        }
    }
}
