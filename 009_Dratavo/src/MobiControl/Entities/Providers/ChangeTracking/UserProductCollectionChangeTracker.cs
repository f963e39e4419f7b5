using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class UserProductCollectionChangeTracker
    {
        private UserProductCollection _oldValue;
        private readonly System.Func<UserProductCollection> _getter;

        public UserProductCollectionChangeTracker(UserProductCollection userProductCollection)
        {
            if (userProductCollection == null)
            {
                throw new System.ArgumentNullException("userProductCollection");
            }
            _oldValue = userProductCollection;
            ShouldBeViewedTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.ShouldBeViewed;
	            }
	        );
            IsViewedTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.IsViewed;
	            }
	        );
        }

        public UserProductCollectionChangeTracker(System.Func<UserProductCollection> getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            ShouldBeViewedTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.ShouldBeViewed;
	            }
	        );
            IsViewedTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.IsViewed;
	            }
	        );
        }

        public PrimitivePropertyTracker<bool> ShouldBeViewedTracker { get; private set; }

        public PrimitivePropertyTracker<bool> IsViewedTracker { get; private set; }

        public UserProductCollectionChange GetChange()
        {
	        if (!HasChanges)
	        {
		        return Change<UserProductCollection>.Empty as UserProductCollectionChange;
	        }
	        return new UserProductCollectionChange(_oldValue, _getter == null ? _oldValue : _getter(), ShouldBeViewedTracker.GetChange(), IsViewedTracker.GetChange());
        }

	    public bool HasChanges
        {
            get
            {
				if ((_getter != null) && (!object.ReferenceEquals(_oldValue, _getter())))
				{
					return true;
				}
                if (ShouldBeViewedTracker.HasChanges)
                {
                    return true;
                }
                if (IsViewedTracker.HasChanges)
                {
                    return true;
                }
				return false;
            }
        }

        public void Refresh()
        {
		    if (_getter != null)
		    {
		        _oldValue = _getter();
		    }
		    ShouldBeViewedTracker.Refresh();
		    IsViewedTracker.Refresh();
	    }
    }
}
