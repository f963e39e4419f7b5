/*
 * Picks the change tracker for a product restriction by comparing its exact runtime type, so a
 * type derived from one of the five listed types falls through to the general
 * ProductRestrictionChangeTracker.
 */
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.Utilities.Extensions;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	internal static class ProductRestrictionChangeTrackerFactory
	{
		internal static ProductRestrictionChangeTracker GetTracker(object entity)
		{
			// A null entity throws NullReferenceException here, since GetType is called before any
			// check.
			if (entity.GetType() == typeof(BooleanProductRestriction))
			{
				return new BooleanProductRestrictionChangeTracker(entity as BooleanProductRestriction);
			}
			if (entity.GetType() == typeof(IntegerProductRestriction))
			{
				return new IntegerProductRestrictionChangeTracker(entity as IntegerProductRestriction);
			}
			if (entity.GetType() == typeof(StringProductRestriction))
			{
				return new StringProductRestrictionChangeTracker(entity as StringProductRestriction);
			}
			if (entity.GetType() == typeof(ChoiceProductRestriction))
			{
				return new ChoiceProductRestrictionChangeTracker(entity as ChoiceProductRestriction);
			}
			if (entity.GetType() == typeof(MultiselectProductRestriction))
			{
				return new MultiselectProductRestrictionChangeTracker(entity as MultiselectProductRestriction);
			}
			// Reached by ProductRestriction itself and every unlisted type; the as cast yields
			// null when entity is not a ProductRestriction.
			return new ProductRestrictionChangeTracker(entity as ProductRestriction);
		}
	}
}
