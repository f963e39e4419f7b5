namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
	using Dratavo.Utilities;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public  class ProductRestrictionsChangeTracker
	{
		public ProductRestrictionChange[] GetChanges()
		{
			if (!HasChanges)
			{
				return new ProductRestrictionChange[0];
			}

			var changes = CalculateChanges();

					if (!changes.Any())
			{
				return new ProductRestrictionChange[0];
			}
			return changes.ToArray();

		}

		private List<ProductRestrictionChange> _changes;

		private bool _changesCalculated;

		private Collection<ProductRestriction> _oldValues;

		private Dictionary<ProductRestriction, ProductRestrictionChangeTracker> _changeTrackers;

		private bool _isCollectionLoaded = true;

		private ICollection<ProductRestriction> _collection = null;


		private readonly Func<ICollection<ProductRestriction>> _getter;

		internal ProductRestrictionsChangeTracker(Func<ICollection<ProductRestriction>> getter)
		{
			_getter = getter;
			_oldValues =  new Collection<ProductRestriction>();
						_changeTrackers = new Dictionary<ProductRestriction, ProductRestrictionChangeTracker>(ByReferenceEqualityComparer<ProductRestriction>.Instance);
					_changes = new List<ProductRestrictionChange>();
			Refresh();
		}

		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<ProductRestrictionChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();

			// Disable the event handler for the current collection, if any
			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ProductRestriction>);

			// Get the latest collection from the getter function
			_collection = _getter();

			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}

			// if the passed in collection is lazy, check whether it has been loaded yet.
			var lazyCollection = _collection as ILazyLoadingCollection<ProductRestriction>;
			_isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

			if (!_isCollectionLoaded)
			{
				// add the event handler to track when the collection is loaded.
				EnableEventHandlerIfAny(lazyCollection);
				return;
			}


			// the collection is a real collection.
			// do the normal refresh.
			foreach (var productRestriction in _collection)
			{
				_oldValues.Add(productRestriction);
				var localProductRestriction = productRestriction;
				_changeTrackers.Add(localProductRestriction,ProductRestrictionChangeTrackerFactory.GetTracker(localProductRestriction));
			}
		}

		public bool HasChanges
		{
			get
			{
				return CalculateChanges().Any();
			}
		}

		private void EnableEventHandlerIfAny(ILazyLoadingCollection<ProductRestriction> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny(ILazyLoadingCollection<ProductRestriction> collection)
		{
			if (collection == null)
			{
				return;
			}

			collection.Loaded -= LazyCollectionLoaded;
		}

		private ProductRestrictionChange[] CalculateChanges()
		{

			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}
			_changes = new List<ProductRestrictionChange>();

			var newCollection = _getter();

			if (newCollection == null)
			{
				newCollection = new List<ProductRestriction>();
			}

			foreach (var oldRestriction in _oldValues.Intersect(newCollection, ByReferenceEqualityComparer<ProductRestriction>.Instance))
			{
				if (_changeTrackers[oldRestriction].HasChanges)
				{
					_changes.Add(_changeTrackers[oldRestriction].GetChange());
				}
			}

			_changes.AddRange(_oldValues.Except(newCollection, ByReferenceEqualityComparer<ProductRestriction>.Instance).Select(ProductRestrictionChange.CreateAsRemoved));
			_changes.AddRange(newCollection.Except(_oldValues, ByReferenceEqualityComparer<ProductRestriction>.Instance).Select(ProductRestrictionChange.CreateAsAdded));

			_changesCalculated = true;
			return _changes.ToArray();
		}

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ProductRestriction>);
			Refresh();
		}
	}
}
