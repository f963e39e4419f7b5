/*
 * Maps a product restriction value to its change tracker through exact GetType equality, so the
 * order of the checks does not matter, and values of subclasses get the general
 * ProductRestrictionValueChangeTracker.
 */
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.Utilities.Extensions;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	internal static class ProductRestrictionValueChangeTrackerFactory
	{
		internal static ProductRestrictionValueChangeTracker GetTracker(object entity)
		{
			// GetType on a null entity throws NullReferenceException before any tracker is built.
			if (entity.GetType() == typeof(StringProductRestrictionValue))
			{
				return new StringProductRestrictionValueChangeTracker(entity as StringProductRestrictionValue);
			}
			if (entity.GetType() == typeof(BooleanProductRestrictionValue))
			{
				return new BooleanProductRestrictionValueChangeTracker(entity as BooleanProductRestrictionValue);
			}
			if (entity.GetType() == typeof(IntegerProductRestrictionValue))
			{
				return new IntegerProductRestrictionValueChangeTracker(entity as IntegerProductRestrictionValue);
			}
			if (entity.GetType() == typeof(MultiselectProductRestrictionValue))
			{
				return new MultiselectProductRestrictionValueChangeTracker(entity as MultiselectProductRestrictionValue);
			}
			if (entity.GetType() == typeof(ChoiceProductRestrictionValue))
			{
				return new ChoiceProductRestrictionValueChangeTracker(entity as ChoiceProductRestrictionValue);
			}
			// Handles ProductRestrictionValue and any other type; an object that is not a
			// ProductRestrictionValue reaches the constructor as null.
			return new ProductRestrictionValueChangeTracker(entity as ProductRestrictionValue);
		}
	}
}
