using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class EnrollmentDevicesChangeTracker
	{
		private List<EnrollmentDeviceChange> _changes;
		private bool _changesCalculated;
		private Collection<EnrollmentDevice> _oldValues;
		private Dictionary<EnrollmentDevice, EnrollmentDeviceChangeTracker> _changeTrackers;
		private ICollection<EnrollmentDevice> _collection;
		private readonly Func<ICollection<EnrollmentDevice>> _getter;
		private bool _isCollectionLoaded = true;

		internal EnrollmentDevicesChangeTracker(Func<ICollection<EnrollmentDevice>> getter)
		{
			_getter = getter;
			_oldValues = new Collection<EnrollmentDevice>();
			_changeTrackers = new Dictionary<EnrollmentDevice, EnrollmentDeviceChangeTracker>(ByReferenceEqualityComparer<EnrollmentDevice>.Instance);
			_changes = new List<EnrollmentDeviceChange>();
			
#pragma warning disable 693
			Refresh();
#pragma warning restore 693
		}

		public EnrollmentDeviceChange[] GetChanges()
		{
			if (!HasChanges)
			{
				return new EnrollmentDeviceChange[0];
			}

			var changes = CalculateChanges();
			return !changes.Any() ? new EnrollmentDeviceChange[0] : changes.ToArray();
		}

#pragma warning disable 693
		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<EnrollmentDeviceChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();
			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<EnrollmentDevice>);

			_collection = _getter();

			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}

			var lazyLoadingCollection = _collection as ILazyLoadingCollection<EnrollmentDevice>;
			_isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyLoadingCollection);
				return;
			}

			foreach (var item in _collection)
			{
				_oldValues.Add(item);
				var item1 = item;
				_changeTrackers.Add(item1, new EnrollmentDeviceChangeTracker(item1));
			}
		}
#pragma warning restore 693

		public bool HasChanges
		{
			get
			{
				return CalculateChanges().Any();
			}
		}

		private void EnableEventHandlerIfAny(ILazyLoadingCollection<EnrollmentDevice> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny(ILazyLoadingCollection<EnrollmentDevice> collection)
		{
			if (collection == null)
			{
				return;
			}

			collection.Loaded -= LazyCollectionLoaded;
		}

		private EnrollmentDeviceChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}

			_changes = new List<EnrollmentDeviceChange>();
			var newValues = _getter();

			if (newValues == null)
			{
				newValues = new List<EnrollmentDevice>();
			}

#pragma warning disable 693
			foreach (var item in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<EnrollmentDevice>.Instance))
			{
				if (_changeTrackers[item].HasChanges)
				{
					_changes.Add(_changeTrackers[item].GetChange());
				}
			}

			_changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<EnrollmentDevice>.Instance).Select(EnrollmentDeviceChange.CreateAsRemoved).ToArray());
			_changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<EnrollmentDevice>.Instance).Select(EnrollmentDeviceChange.CreateAsAdded).ToArray());
			_changesCalculated = true;
#pragma warning restore 693
			return _changes.ToArray();
		}

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<EnrollmentDevice>);

#pragma warning disable 693
			Refresh();
#pragma warning restore 693
		}
	}
}
