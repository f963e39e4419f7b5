using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Linq;

using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class PackagePayloadDependencysChangeTracker
	{
		private List<PackagePayloadDependencyChange> _changes;
		private bool _changesCalculated;
		private Collection<PackagePayloadDependency> _oldValues; 
		private Dictionary<PackagePayloadDependency, PackagePayloadDependencyChangeTracker> _changeTrackers;
		private ICollection<PackagePayloadDependency> _collection;
		private Func<ICollection<PackagePayloadDependency>> _getter;
		private bool _isCollectionLoaded = true;

		internal PackagePayloadDependencysChangeTracker(Func<ICollection<PackagePayloadDependency>> getter)
		{
			_getter = getter;
			_oldValues = new Collection<PackagePayloadDependency>();
			_changeTrackers = new Dictionary<PackagePayloadDependency, PackagePayloadDependencyChangeTracker>(ByReferenceEqualityComparer<PackagePayloadDependency>.Instance);
			_changes = new List<PackagePayloadDependencyChange>();

			Refresh();
		}

		public PackagePayloadDependencyChange[] GetChanges()
		{
			if (!HasChanges)
				return new PackagePayloadDependencyChange[0];

			var result = CalculateChanges();

			return !result.Any() 
				? new PackagePayloadDependencyChange[0] 
				: result.ToArray();
		}

		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<PackagePayloadDependencyChange>();

			_oldValues.Clear();
			_changeTrackers.Clear();
			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<PackagePayloadDependency>);
			

			_collection = _getter();
			if (_collection == null) 
			{
				_isCollectionLoaded = true;
				return;
			}

			var loadingCollection = _collection as ILazyLoadingCollection<PackagePayloadDependency>;
			_isCollectionLoaded = loadingCollection == null || loadingCollection.IsLoaded;
			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(loadingCollection);
				return;
			}

			foreach(var item in _collection)
			{
				_oldValues.Add(item);
				var tmp = item;
				_changeTrackers.Add(tmp, new PackagePayloadDependencyChangeTracker(tmp));
			}
		}

		public bool HasChanges
		{
			get { return CalculateChanges().Any(); }
		}

		private void EnableEventHandlerIfAny(ILazyLoadingCollection<PackagePayloadDependency> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny(ILazyLoadingCollection<PackagePayloadDependency> collection)
		{
			if (collection == null)  return;

			collection.Loaded -= LazyCollectionLoaded;
		}

		private PackagePayloadDependencyChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
				return _changes.ToArray();

			_changes = new List<PackagePayloadDependencyChange>();

			var source = _getter();
			if (source == null)
				source = new List<PackagePayloadDependency>();

			foreach (var oldItem in _oldValues.Intersect(source, ByReferenceEqualityComparer<PackagePayloadDependency>.Instance))
			{
				if (_changeTrackers[oldItem].HasChanges)
					_changes.Add(_changeTrackers[oldItem].GetChange());
			}

			_changes.AddRange(_oldValues.Except(source, ByReferenceEqualityComparer<PackagePayloadDependency>.Instance).Select(PackagePayloadDependencyChange.CreateAsRemoved));
			_changes.AddRange(source.Except(_oldValues, ByReferenceEqualityComparer<PackagePayloadDependency>.Instance).Select(PackagePayloadDependencyChange.CreateAsAdded));
			_changesCalculated = true;
			return _changes.ToArray();
		}

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<PackagePayloadDependency>);
			Refresh();
		}
	}
}
