using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// SecurityPrincipalWrapper change.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class SecurityPrincipalWrapperChange : Change<SecurityPrincipalWrapper>
    {
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalWrapperChange class.
        /// </summary>
        public SecurityPrincipalWrapperChange(SecurityPrincipalWrapper securityPrincipalWrapperOldValue, SecurityPrincipalWrapper securityPrincipalWrapperNewValue, SecurityPrincipalRightChange[] principalRightsChanges) : 
                base(securityPrincipalWrapperOldValue, securityPrincipalWrapperNewValue, ChangeType.Modified)
        {
            this.PrincipalRightsChanges = principalRightsChanges;
        }
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalWrapperChange class.
        /// </summary>
        private SecurityPrincipalWrapperChange(SecurityPrincipalWrapper securityPrincipalWrapperOldValue, SecurityPrincipalWrapper securityPrincipalWrapperNewValue, ChangeType changeType) : 
                base(securityPrincipalWrapperOldValue, securityPrincipalWrapperNewValue, changeType)
        {
            this.PrincipalRightsChanges = new SecurityPrincipalRightChange[0];
        }
        
        /// <summary>
        /// Creates instance of SecurityPrincipalWrapperChange class that represents a SecurityPrincipalWrapper object that is added.
        /// </summary>
        public static SecurityPrincipalWrapperChange CreateAsAdded(SecurityPrincipalWrapper securityPrincipalWrapper)
        {
            return new SecurityPrincipalWrapperChange(null, securityPrincipalWrapper, ChangeType.Added);
        }
        
        /// <summary>
        /// Creates instance of SecurityPrincipalWrapperChange class that represents a SecurityPrincipalWrapper object that is removed.
        /// </summary>
        public static SecurityPrincipalWrapperChange CreateAsRemoved(SecurityPrincipalWrapper securityPrincipalWrapper)
        {
            return new SecurityPrincipalWrapperChange(securityPrincipalWrapper, null, ChangeType.Removed);
        }
        
        /// <summary>
        /// Gets the collection of security principal right changes associated with this object.
        /// </summary>
        public SecurityPrincipalRightChange[] PrincipalRightsChanges
        {
            get;
            private set;
        }
    }
}
