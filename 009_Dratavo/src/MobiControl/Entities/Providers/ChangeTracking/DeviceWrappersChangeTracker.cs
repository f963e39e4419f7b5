namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;
	using Dratavo.Utilities;
	using Dratavo.MobiControl.DeviceConfiguration.Model;
	
	/// <summary>
	///	Tracks changes done to <see cref="DeviceWrapper"/> collections.
	/// </summary>
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class DeviceWrappersChangeTracker
	{
		/// <summary>
		///	Initializes a new instance of <see cref="DeviceWrappersChangeTracker"/>.
		/// </summary>
		/// <param name="getter">
		///	The function of the owner of collection of <see cref="DeviceWrapper"/> that returns the 
		///	collection.
		/// </param>
		internal DeviceWrappersChangeTracker(Func<ICollection<DeviceWrapper>> getter)
		{
	    	_getter = getter;
			_oldValues = new Collection<DeviceWrapper>();
			_changeTrackers = new Dictionary<DeviceWrapper, DeviceWrapperChangeTracker>(
				ByReferenceEqualityComparer<DeviceWrapper>.Instance);
			_changes = new List<DeviceWrapperChange>();

			Refresh();
		}

		/// <summary>
		///	Return array of <see cref="DeviceWrapperChange"/> that contains the list of changes to DeviceWrapper.
		/// </summary>
		public DeviceWrapperChange[] GetChanges()
		{
			if (!HasChanges)
	        {
				return new DeviceWrapperChange[0];
	        }

			var changes = CalculateChanges();

			if (!changes.Any())
			{
				return new DeviceWrapperChange[0];
			}

			return changes.ToArray();
		}

		/// <summary>
    	///	Refreshes the state of the tracker to what it is in the tracker's owner's collection of <see cref="DeviceWrapper"/>.
    	/// </summary>
    	public void Refresh()
    	{
			_changesCalculated = false;
			_changes = new List<DeviceWrapperChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();

			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DeviceWrapper>);

			_collection = _getter();

			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return; 
			}

			var lazyCollection = _collection as ILazyLoadingCollection<DeviceWrapper>;
			_isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyCollection);
				return;
			}

			foreach (var item in _collection)
			{
            	_oldValues.Add(item);
            	var tempDeviceWrapper = item;
            	_changeTrackers.Add(tempDeviceWrapper, new DeviceWrapperChangeTracker(tempDeviceWrapper));
			}
    	}

		/// <summary>
		///	Gets a value indicating whether there are any unsaved changes to the tracker's owner's collection of
		/// <see cref="DeviceWrapper"/>.
		/// </summary>
    	public bool HasChanges
    	{
			get
			{	
				return CalculateChanges().Any();
			}
		}
		
		#region Event Handling
		
		private void EnableEventHandlerIfAny(ILazyLoadingCollection<DeviceWrapper> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}
		
		private void DisableEventHandlerIfAny(ILazyLoadingCollection<DeviceWrapper> collection)
		{
			if (collection == null)
			{
				return;
			}

			collection.Loaded -= LazyCollectionLoaded;
		}

		private DeviceWrapperChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}

			_changes = new List<DeviceWrapperChange>();

			var tempNewValues = _getter();
			if (tempNewValues == null)
			{
				tempNewValues = new List<DeviceWrapper>();
			}

			var intersection = _oldValues.Intersect(tempNewValues, ByReferenceEqualityComparer<DeviceWrapper>.Instance);
			foreach (var i in intersection)
			{
				if (_changeTrackers[i].HasChanges)
				{
					_changes.Add(_changeTrackers[i].GetChange());
				}
			}

			_changes.AddRange(_oldValues.Except(tempNewValues, ByReferenceEqualityComparer<DeviceWrapper>.Instance)
			                    		.Select(DeviceWrapperChange.CreateAsRemoved));

			_changes.AddRange(tempNewValues.Except(_oldValues, ByReferenceEqualityComparer<DeviceWrapper>.Instance)
			                               .Select(DeviceWrapperChange.CreateAsAdded));

			_changesCalculated = true;
			return _changes.ToArray();
		}
		
		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<DeviceWrapper>); 
			Refresh();
		}
		
		#endregion

		private bool _changesCalculated;
		private List<DeviceWrapperChange> _changes;
		private Collection<DeviceWrapper> _oldValues;
		private Dictionary<DeviceWrapper, DeviceWrapperChangeTracker> _changeTrackers;
		private ICollection<DeviceWrapper> _collection;
		private readonly Func<ICollection<DeviceWrapper>> _getter;
		private bool _isCollectionLoaded = true;
	}
}
