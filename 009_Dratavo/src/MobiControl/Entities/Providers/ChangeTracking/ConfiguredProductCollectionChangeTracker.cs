using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ConfiguredProductCollectionChangeTracker
    {
        private ConfiguredProductCollection _oldValue;
        private readonly System.Func<ConfiguredProductCollection> _getter;

        public ConfiguredProductCollectionChangeTracker(ConfiguredProductCollection configuredProductCollection)
        {
            if (configuredProductCollection == null)
            {
                throw new System.ArgumentNullException("configuredProductCollection");
            }
            _oldValue = configuredProductCollection;
            AndroidCollectionIdTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.AndroidCollectionId;
				}
            );
            IsUpdateRequiredTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.IsUpdateRequired;
	            }
	        );
            RuleIdTracker = new PrimitivePropertyTracker<int?>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.RuleId;
				}
            );
            ItemsTracker = new ConfiguredProductsChangeTracker(() => _oldValue);
        }

        public ConfiguredProductCollectionChangeTracker(System.Func<ConfiguredProductCollection> getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            AndroidCollectionIdTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.AndroidCollectionId;
				}
            );
            IsUpdateRequiredTracker = new PrimitivePropertyTracker<bool>(
	            () =>
	            {
	                return _oldValue == null
	                        ? false
	                        : _oldValue.IsUpdateRequired;
	            }
	        );
            RuleIdTracker = new PrimitivePropertyTracker<int?>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.RuleId;
				}
            );
            ItemsTracker = new ConfiguredProductsChangeTracker(() => _oldValue);
        }

        public PrimitivePropertyTracker<string> AndroidCollectionIdTracker { get; private set; }

        public PrimitivePropertyTracker<bool> IsUpdateRequiredTracker { get; private set; }

        public PrimitivePropertyTracker<int?> RuleIdTracker { get; private set; }

        public ConfiguredProductsChangeTracker ItemsTracker { get; private set; }

        public ConfiguredProductCollectionChange GetChange()
        {
	        if (!HasChanges)
	        {
		        return Change<ConfiguredProductCollection>.Empty as ConfiguredProductCollectionChange;
	        }
	        return new ConfiguredProductCollectionChange(_oldValue, _getter == null ? _oldValue : _getter(), AndroidCollectionIdTracker.GetChange(), IsUpdateRequiredTracker.GetChange(), RuleIdTracker.GetChange(), ItemsTracker.GetChanges());
        }

	    public bool HasChanges
        {
            get
            {
				if ((_getter != null) && (!object.ReferenceEquals(_oldValue, _getter())))
				{
					return true;
				}
                if (AndroidCollectionIdTracker.HasChanges)
                {
                    return true;
                }
                if (IsUpdateRequiredTracker.HasChanges)
                {
                    return true;
                }
                if (RuleIdTracker.HasChanges)
                {
                    return true;
                }
                if (ItemsTracker.HasChanges)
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
		    AndroidCollectionIdTracker.Refresh();
		    IsUpdateRequiredTracker.Refresh();
		    RuleIdTracker.Refresh();
		    ItemsTracker.Refresh();
	    }
    }
}
