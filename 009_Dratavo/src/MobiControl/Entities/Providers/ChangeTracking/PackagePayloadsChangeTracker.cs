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
	public class PackagePayloadsChangeTracker
	{
		private List<PackagePayloadChange> _changes;
		private bool _changesCalculated;
		private Collection<PackagePayload> _oldValues; 
		private Dictionary<PackagePayload, PackagePayloadChangeTracker> _changeTrackers;
		private ICollection<PackagePayload> _collection;
		private Func<ICollection<PackagePayload>> _getter;
		private bool _isCollectionLoaded = true;

		internal PackagePayloadsChangeTracker(Func<ICollection<PackagePayload>> getter)
		{
			_getter = getter;
			_oldValues = new Collection<PackagePayload>();
			_changeTrackers = new Dictionary<PackagePayload, PackagePayloadChangeTracker>(ByReferenceEqualityComparer<PackagePayload>.Instance);
			_changes = new List<PackagePayloadChange>();

			Refresh();
		}

		public PackagePayloadChange[] GetChanges()
		{
			if (!HasChanges)
				return new PackagePayloadChange[0];

			var result = CalculateChanges();

			return !result.Any() 
				? new PackagePayloadChange[0] 
				: result.ToArray();
		}

		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<PackagePayloadChange>();

			_oldValues.Clear();
			_changeTrackers.Clear();
			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<PackagePayload>);
			

			_collection = _getter();
			if (_collection == null) 
			{
				_isCollectionLoaded = true;
				return;
			}

			var loadingCollection = _collection as ILazyLoadingCollection<PackagePayload>;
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
				_changeTrackers.Add(tmp, new PackagePayloadChangeTracker(tmp));
			}
		}

		public bool HasChanges
		{
			get { return CalculateChanges().Any(); }
		}

		private void EnableEventHandlerIfAny(ILazyLoadingCollection<PackagePayload> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny(ILazyLoadingCollection<PackagePayload> collection)
		{
			if (collection == null)  return;

			collection.Loaded -= LazyCollectionLoaded;
		}

		private PackagePayloadChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
				return _changes.ToArray();

			_changes = new List<PackagePayloadChange>();

			var source = _getter();
			if (source == null)
				source = new List<PackagePayload>();

			foreach (var oldItem in _oldValues.Intersect(source, ByReferenceEqualityComparer<PackagePayload>.Instance))
			{
				if (_changeTrackers[oldItem].HasChanges)
					_changes.Add(_changeTrackers[oldItem].GetChange());
			}

			_changes.AddRange(_oldValues.Except(source, ByReferenceEqualityComparer<PackagePayload>.Instance).Select(PackagePayloadChange.CreateAsRemoved));
			_changes.AddRange(source.Except(_oldValues, ByReferenceEqualityComparer<PackagePayload>.Instance).Select(PackagePayloadChange.CreateAsAdded));
			_changesCalculated = true;
			return _changes.ToArray();
		}

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<PackagePayload>);
			Refresh();
		}
	}
}
