using System;
using System.CodeDom.Compiler;
using System.Linq;
using Dratavo.MobiControl.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePackageStatussChangeTracker
    {
        private List<DevicePackageStatusChange> _changes;
        private bool _changesCalculated;
        private Collection<DevicePackageStatus> _oldValues;
        private Dictionary<DevicePackageStatus, DevicePackageStatusChangeTracker> _changeTrackers;
        private ICollection<DevicePackageStatus> _collection;
        private Func<ICollection<DevicePackageStatus>> _getter;
        private bool _isCollectionLoaded = true;

        internal DevicePackageStatussChangeTracker (Func<ICollection<DevicePackageStatus>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DevicePackageStatus> ();
            _changeTrackers = new Dictionary<DevicePackageStatus, DevicePackageStatusChangeTracker> (ByReferenceEqualityComparer<DevicePackageStatus>.Instance);
            _changes = new List<DevicePackageStatusChange> ();
			Refresh ();
        }

		public DevicePackageStatusChange[] GetChanges ()
		{
			if (!HasChanges) {
				return new DevicePackageStatusChange[0];
			}
        	var changes = CalculateChanges ();
			if (!changes.Any ()) {
				return new DevicePackageStatusChange[0];
			}
			return changes.ToArray();
		}

		public void Refresh ()
		{
			_changesCalculated = false;
			_changes = new List<DevicePackageStatusChange>();
			_oldValues.Clear ();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DevicePackageStatus>);

			_collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

			var lazyCollection = _collection as ILazyLoadingCollection<DevicePackageStatus>;
			if (lazyCollection != null)
			{
				_isCollectionLoaded = lazyCollection.IsLoaded;
			}
			else
			{
				_isCollectionLoaded = true;
			}

			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyCollection);
				return;
			}

			foreach (var item in _collection)
			{
				_oldValues.Add (item);                
				DevicePackageStatus instance = item;
                _changeTrackers.Add(instance, new DevicePackageStatusChangeTracker(instance));
			}
		}

		public bool HasChanges 
		{
			get { return CalculateChanges ().Any (); }
		}

		private void EnableEventHandlerIfAny (ILazyLoadingCollection<DevicePackageStatus> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny (ILazyLoadingCollection<DevicePackageStatus> collection)
		{
			if (collection == null)
			{
				return;	
			}
			collection.Loaded -= LazyCollectionLoaded;
		}

		private DevicePackageStatusChange[] CalculateChanges ()
		    {
		        if (!_isCollectionLoaded)
		        {
		            return _changes.ToArray();
		        }

		        _changes = new List<DevicePackageStatusChange>();
		        ICollection<DevicePackageStatus> getterResult = _getter();
		        if (getterResult == null)
		        {
		            getterResult = new List<DevicePackageStatus>();
		        }
		        IEnumerable<DevicePackageStatus> intersectItems = _oldValues.Intersect(getterResult, ByReferenceEqualityComparer<DevicePackageStatus>.Instance);
		        foreach (var item in intersectItems)
		        {
		            if (_changeTrackers[item].HasChanges )
		            {
		                _changes.Add(_changeTrackers[item].GetChange());
		            }
		        }
		        _changes.AddRange(_oldValues.Except(getterResult, ByReferenceEqualityComparer<DevicePackageStatus>.Instance).Select(DevicePackageStatusChange.CreateAsRemoved));
		        _changes.AddRange(getterResult.Except(_oldValues, ByReferenceEqualityComparer<DevicePackageStatus>.Instance).Select(DevicePackageStatusChange.CreateAsAdded));
		        _changesCalculated = true;

		        return _changes.ToArray();
        }

		private void LazyCollectionLoaded (object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny (collection as ILazyLoadingCollection<DevicePackageStatus>);
			Refresh ();
		}

	}

}
