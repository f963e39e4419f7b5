using System.CodeDom.Compiler;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProductRestrictionChange : Change<ProductRestriction>
    {
        public ProductRestrictionChange(ProductRestriction productRestrictionOldValue, ProductRestriction productRestrictionNewValue, Change<string> titleChange, Change<string> descriptionChange)
            : base(productRestrictionOldValue, productRestrictionNewValue, ChangeType.Modified)
        {
            TitleChange = titleChange;
            DescriptionChange = descriptionChange;
        }
        
		private ProductRestrictionChange(ProductRestriction productRestrictionOldValue, ProductRestriction productRestrictionNewValue, ChangeType changeType)
            : base(productRestrictionOldValue, productRestrictionNewValue, changeType)
        {
            TitleChange = Change<string>.Empty;
            DescriptionChange = Change<string>.Empty;
        }
		
		public static ProductRestrictionChange CreateAsAdded(ProductRestriction productRestriction)
		{
			return new ProductRestrictionChange(null, productRestriction, ChangeType.Added);
		}
		
		public static ProductRestrictionChange CreateAsRemoved(ProductRestriction productRestriction)
		{
			return new ProductRestrictionChange(productRestriction, null, ChangeType.Removed);
		}

        public Change<string> TitleChange { get; private set; }

        public Change<string> DescriptionChange { get; private set; }
    }
}
