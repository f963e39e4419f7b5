using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProductRestrictionChangeTracker
    {
        private ProductRestriction _oldValue;
        private readonly System.Func<ProductRestriction> _getter;

        public ProductRestrictionChangeTracker(ProductRestriction productRestriction)
        {
            if (productRestriction == null)
            {
                throw new System.ArgumentNullException("productRestriction");
            }
            _oldValue = productRestriction;
            TitleTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.Title;
				}
            );
            DescriptionTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.Description;
				}
            );
        }

        public ProductRestrictionChangeTracker(System.Func<ProductRestriction> getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter();
            TitleTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.Title;
				}
            );
            DescriptionTracker = new PrimitivePropertyTracker<string>(
	            () =>
	            {
				    if (_oldValue == null)
				    {
				        return null;
				    }
				    return _oldValue.Description;
				}
            );
        }

        public PrimitivePropertyTracker<string> TitleTracker { get; private set; }

        public PrimitivePropertyTracker<string> DescriptionTracker { get; private set; }

        public virtual ProductRestrictionChange GetChange()
        {
	        if (!HasChanges)
	        {
		        return Change<ProductRestriction>.Empty as ProductRestrictionChange;
	        }
	        return new ProductRestrictionChange(_oldValue, _getter == null ? _oldValue : _getter(), TitleTracker.GetChange(), DescriptionTracker.GetChange());
        }

	    public virtual bool HasChanges
        {
            get
            {
				if ((_getter != null) && (!object.ReferenceEquals(_oldValue, _getter())))
				{
					return true;
				}
                if (TitleTracker.HasChanges)
                {
                    return true;
                }
                if (DescriptionTracker.HasChanges)
                {
                    return true;
                }
				return false;
            }
        }

        public virtual void Refresh()
        {
		    if (_getter != null)
		    {
		        _oldValue = _getter();
		    }
		    TitleTracker.Refresh();
		    DescriptionTracker.Refresh();
		}
    }
}
