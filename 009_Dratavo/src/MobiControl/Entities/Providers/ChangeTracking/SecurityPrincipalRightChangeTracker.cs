using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// SecurityPrincipalRight Change Tracker.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class SecurityPrincipalRightChangeTracker
    {
        
        private SecurityPrincipalRight _oldValue;
        
        private readonly Func<SecurityPrincipalRight> _getter;
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalRightChangeTracker class.
        /// </summary>
        public SecurityPrincipalRightChangeTracker(SecurityPrincipalRight securityPrincipalRight)
        {
            if ((securityPrincipalRight == null))
            {
                throw new System.ArgumentNullException("securityPrincipalRight");
            }
            _oldValue = securityPrincipalRight;
            this.IsAllowedTracker = new PrimitivePropertyTracker<bool>(() => (_oldValue != null) ? _oldValue.IsAllowed : false);
        }
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalRightChangeTracker class.
        /// </summary>
        /// <remarks>
        /// Change tracker using this constructor, will work on constant getter.
        /// This does not allow the tracker to track changes on composition properties. For example, it won't track changes on a change of reference to another object. 
        /// In such cases, 'Refresh' method should be called to make the change tracker reflect the new state.
        /// </remarks>
        public SecurityPrincipalRightChangeTracker(Func<SecurityPrincipalRight> getter)
        {
            if ((getter == null))
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            this.IsAllowedTracker = new PrimitivePropertyTracker<bool>(() => (_oldValue != null) ? _oldValue.IsAllowed : false);
        }
        
        /// <summary>
        /// Gets IsAllowedTracker.
        /// </summary>
        public PrimitivePropertyTracker<bool> IsAllowedTracker
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Gets the SecurityPrincipalRightChange instance representing the changes made.
        /// </summary>
        /// <remarks>
        /// Will return an empty change, if there are no changes.
        /// </remarks>
        public SecurityPrincipalRightChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return (Change<SecurityPrincipalRight>.Empty as SecurityPrincipalRightChange);
            }
            return new SecurityPrincipalRightChange(_oldValue, ((_getter == null) 
                            ? _oldValue : _getter()), this.IsAllowedTracker.GetChange());
        }
        
        /// <summary>
        /// Gets a value indicating if SecurityPrincipalRight object has changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (((_getter != null) 
                            && (object.ReferenceEquals(_oldValue, _getter()) == false)) 
                            || this.IsAllowedTracker.HasChanges);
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
            this.IsAllowedTracker.Refresh();
        }
    }
}
