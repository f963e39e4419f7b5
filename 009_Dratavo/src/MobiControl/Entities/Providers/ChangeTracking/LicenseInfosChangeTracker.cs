namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Linq;
	using Dratavo.MobiControl.Entities;


	using Dratavo.MobiControl.Microsoft.BusinessStore.Model;
	using Dratavo.Utilities;


	[GeneratedCode("T4 Template Generator", "1.0")]
	public class LicenseInfosChangeTracker
	{
	#region Class Properties

		private List<LicenseInfoChange> _changes;
		private bool _changesCalculated;
		private System.Collections.ObjectModel.Collection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> _oldValues;
		private Dictionary<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo, LicenseInfoChangeTracker> _changeTrackers;
		private ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> _collection;
		private Func<ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>> _getter;
		private bool _isCollectionLoaded = true;

	#endregion

	#region Constructors

		internal LicenseInfosChangeTracker(Func<ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>> getter)
		{
			_getter = getter;

			_oldValues = new System.Collections.ObjectModel.Collection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>();
			_changeTrackers = new Dictionary<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo, LicenseInfoChangeTracker>(ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Instance);
			_changes = new List<LicenseInfoChange>();

			Refresh();
		}

	#endregion

	#region Class Methods

		public LicenseInfoChange[] GetChanges()
		{
			if (!HasChanges)
			{
				return new LicenseInfoChange[0];
			}

			var changes = CalculateChanges();

			if (!changes.Any())
			{
				return new LicenseInfoChange[0];
			}

			return changes.ToArray();
		}

		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<LicenseInfoChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();

			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>);

			_collection = _getter();

			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}

			var lazyLoadingCollection = _collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>;
			_isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyLoadingCollection);
				return;
			}

			foreach (var v in _collection)
			{
				_oldValues.Add(v);
				var trackedValue = v;
				_changeTrackers.Add(trackedValue, new LicenseInfoChangeTracker(trackedValue));
			}
		}

	#endregion

	#region Properties

		public bool HasChanges
		{
			get { return CalculateChanges().Any(); }
		}

	#endregion

	#region Private Methods


		private void EnableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> collection)
		{
			if (collection == null)
			{
				return;
			}

			collection.Loaded -= LazyCollectionLoaded;
		}

		private LicenseInfoChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}

			_changes = new List<LicenseInfoChange>();

			var currentCollection = _getter() ?? new List<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>();

			foreach (var unchangedItem in _oldValues.Intersect(currentCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Instance))
			{
				if (_changeTrackers[unchangedItem].HasChanges)
				{
					_changes.Add(_changeTrackers[unchangedItem].GetChange());
				}
			}

			_changes.AddRange(_oldValues.Except(currentCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Instance).Select(LicenseInfoChange.CreateAsRemoved));
			_changes.AddRange(currentCollection.Except(_oldValues, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Instance).Select(LicenseInfoChange.CreateAsAdded));

			_changesCalculated = true;
			return _changes.ToArray();
		}

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>);

			Refresh();
		}

	#endregion
	}
}
