namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.DeviceConfiguration.Model;
using Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileChangeTracker
    {
        private Profile _oldValue;
        private readonly Func<Profile> _getter;
        
        public ProfileChangeTracker(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException("profile");
            }

            _oldValue = profile;

            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            DescriptionTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Description);
            ProfileVersionsTracker = new ProfileVersionsChangeTracker(() => _oldValue.ProfileVersions);
            LastModifiedByTracker = new PrimitivePropertyTracker<Int32?>(() => _oldValue == null ? null : _oldValue.LastModifiedBy);
            LastModifiedTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? null : _oldValue.LastModified);
            IsDeletedTracker = new PrimitivePropertyTracker<Boolean>(() => _oldValue == null ? false : _oldValue.IsDeleted);
        }

        public ProfileChangeTracker(Func<Profile> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            DescriptionTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Description);
            ProfileVersionsTracker = new ProfileVersionsChangeTracker(() => _oldValue == null ? null : _oldValue.ProfileVersions);
            LastModifiedByTracker = new PrimitivePropertyTracker<Int32?>(() => _oldValue == null ? null : _oldValue.LastModifiedBy);
            LastModifiedTracker = new PrimitivePropertyTracker<DateTime?>(() => _oldValue == null ? null : _oldValue.LastModified);
            IsDeletedTracker = new PrimitivePropertyTracker<Boolean>(() => _oldValue == null ? false : _oldValue.IsDeleted);
        }

        

        public PrimitivePropertyTracker<String> NameTracker { get; private set; }
        public PrimitivePropertyTracker<String> DescriptionTracker { get; private set; }
        public ProfileVersionsChangeTracker ProfileVersionsTracker { get; private set; }
        public PrimitivePropertyTracker<Int32?> LastModifiedByTracker { get; private set; }
        public PrimitivePropertyTracker<DateTime?> LastModifiedTracker { get; private set; }
        public PrimitivePropertyTracker<Boolean> IsDeletedTracker { get; private set; }
        public ProfileChange GetChange()
        {
            
            if (!HasChanges)
            {
                return Change<Profile>.Empty as ProfileChange;
            }

            return new ProfileChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(), NameTracker.GetChange(), DescriptionTracker.GetChange(), ProfileVersionsTracker.GetChanges(), LastModifiedByTracker.GetChange(), LastModifiedTracker.GetChange(), IsDeletedTracker.GetChange());
        }
        
        public bool HasChanges 
        { 
            get 
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || NameTracker.HasChanges || DescriptionTracker.HasChanges || ProfileVersionsTracker.HasChanges || LastModifiedByTracker.HasChanges || LastModifiedTracker.HasChanges || IsDeletedTracker.HasChanges;
            }
        }
        
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            NameTracker.Refresh();
            DescriptionTracker.Refresh();
            ProfileVersionsTracker.Refresh();
            LastModifiedByTracker.Refresh();
            LastModifiedTracker.Refresh();
            IsDeletedTracker.Refresh();
        }
    }
}
