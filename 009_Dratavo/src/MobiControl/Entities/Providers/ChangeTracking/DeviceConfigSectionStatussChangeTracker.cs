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
    public class DeviceConfigSectionStatussChangeTracker
    {
        private List<DeviceConfigSectionStatusChange> _changes;
        private bool _changesCalculated;
        private Collection<DeviceConfigSectionStatus> _oldValues;
        private Dictionary<DeviceConfigSectionStatus, DeviceConfigSectionStatusChangeTracker> _changeTrackers;
        private ICollection<DeviceConfigSectionStatus> _collection;
        private Func<ICollection<DeviceConfigSectionStatus>> _getter;
        private bool _isCollectionLoaded = true;

        internal DeviceConfigSectionStatussChangeTracker (Func<ICollection<DeviceConfigSectionStatus>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DeviceConfigSectionStatus> ();
            _changeTrackers = new Dictionary<DeviceConfigSectionStatus, DeviceConfigSectionStatusChangeTracker> (ByReferenceEqualityComparer<DeviceConfigSectionStatus>.Instance);
            _changes = new List<DeviceConfigSectionStatusChange> ();
			Refresh ();
        }

		public DeviceConfigSectionStatusChange[] GetChanges ()
		{
			if (!HasChanges) {
				return new DeviceConfigSectionStatusChange[0];
			}
        	var changes = CalculateChanges ();
			if (!changes.Any ()) {
				return new DeviceConfigSectionStatusChange[0];
			}
			return changes.ToArray();
		}

		public void Refresh ()
		{
			_changesCalculated = false;
			_changes = new List<DeviceConfigSectionStatusChange>();
			_oldValues.Clear ();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DeviceConfigSectionStatus>);

			_collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

			var lazyCollection = _collection as ILazyLoadingCollection<DeviceConfigSectionStatus>;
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
				DeviceConfigSectionStatus instance = item;
                _changeTrackers.Add(instance, new DeviceConfigSectionStatusChangeTracker(instance));
			}
		}

		public bool HasChanges 
		{
			get { return CalculateChanges ().Any (); }
		}

		private void EnableEventHandlerIfAny (ILazyLoadingCollection<DeviceConfigSectionStatus> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}

		private void DisableEventHandlerIfAny (ILazyLoadingCollection<DeviceConfigSectionStatus> collection)
		{
			if (collection == null)
			{
				return;	
			}
			collection.Loaded -= LazyCollectionLoaded;
		}

		private DeviceConfigSectionStatusChange[] CalculateChanges ()
		    {
		        if (!_isCollectionLoaded)
		        {
		            return _changes.ToArray();
		        }

		        _changes = new List<DeviceConfigSectionStatusChange>();
		        ICollection<DeviceConfigSectionStatus> getterResult = _getter();
		        if (getterResult == null)
		        {
		            getterResult = new List<DeviceConfigSectionStatus>();
		        }
		        IEnumerable<DeviceConfigSectionStatus> intersectItems = _oldValues.Intersect(getterResult, ByReferenceEqualityComparer<DeviceConfigSectionStatus>.Instance);
		        foreach (var item in intersectItems)
		        {
		            if (_changeTrackers[item].HasChanges )
		            {
		                _changes.Add(_changeTrackers[item].GetChange());
		            }
		        }
		        _changes.AddRange(_oldValues.Except(getterResult, ByReferenceEqualityComparer<DeviceConfigSectionStatus>.Instance).Select(DeviceConfigSectionStatusChange.CreateAsRemoved));
		        _changes.AddRange(getterResult.Except(_oldValues, ByReferenceEqualityComparer<DeviceConfigSectionStatus>.Instance).Select(DeviceConfigSectionStatusChange.CreateAsAdded));
		        _changesCalculated = true;

		        return _changes.ToArray();
        }

		private void LazyCollectionLoaded (object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny (collection as ILazyLoadingCollection<DeviceConfigSectionStatus>);
			Refresh ();
		}

	}

}
