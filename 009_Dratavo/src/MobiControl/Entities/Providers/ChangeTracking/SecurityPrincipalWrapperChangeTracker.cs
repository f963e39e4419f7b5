using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// SecurityPrincipalWrapper Change Tracker.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class SecurityPrincipalWrapperChangeTracker
    {
        
        private SecurityPrincipalWrapper _oldValue;
        
        private readonly Func<SecurityPrincipalWrapper> _getter;
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalWrapperChangeTracker class.
        /// </summary>
        public SecurityPrincipalWrapperChangeTracker(SecurityPrincipalWrapper securityPrincipalWrapper)
        {
            if ((securityPrincipalWrapper == null))
            {
                throw new System.ArgumentNullException("securityPrincipalWrapper");
            }
            _oldValue = securityPrincipalWrapper;
            this.PrincipalRightsTracker = new SecurityPrincipalRightsChangeTracker(() => _oldValue.PrincipalRights);
        }
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalWrapperChangeTracker class.
        /// </summary>
        /// <remarks>
        /// Change tracker using this constructor, will work on constant getter.
        /// This does not allow the tracker to track changes on composition properties. For example, it won't track changes on a change of reference to another object. 
        /// In such cases, 'Refresh' method should be called to make the change tracker reflect the new state.
        /// </remarks>
        public SecurityPrincipalWrapperChangeTracker(Func<SecurityPrincipalWrapper> getter)
        {
            if ((getter == null))
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            this.PrincipalRightsTracker = new SecurityPrincipalRightsChangeTracker(() => _oldValue.PrincipalRights);
        }
        
        /// <summary>
        /// Gets PrincipalRightsTracker.
        /// </summary>
        public SecurityPrincipalRightsChangeTracker PrincipalRightsTracker
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Gets the SecurityPrincipalWrapperChange instance representing the changes made.
        /// </summary>
        /// <remarks>
        /// Will return an empty change, if there are no changes.
        /// </remarks>
        public SecurityPrincipalWrapperChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return (Change<SecurityPrincipalWrapper>.Empty as SecurityPrincipalWrapperChange);
            }
            return new SecurityPrincipalWrapperChange(_oldValue, ((_getter == null) 
                            ? _oldValue : _getter()), this.PrincipalRightsTracker.GetChanges());
        }
        
        /// <summary>
        /// Gets a value indicating if SecurityPrincipalWrapper object has changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (((_getter != null) 
                            && (object.ReferenceEquals(_oldValue, _getter()) == false)) 
                            || this.PrincipalRightsTracker.HasChanges);
            }
        }
        
        /// <summary>
        /// Refreshes the change tracker state.
        /// </summary>
        /// <remarks>
        /// This will clear and re-initialize the change tracker.
        /// </remarks>
        public void Refresh()
        {
            if ((_getter != null))
            {
                _oldValue = _getter();
            }
            this.PrincipalRightsTracker.Refresh();
        }
    }
}
