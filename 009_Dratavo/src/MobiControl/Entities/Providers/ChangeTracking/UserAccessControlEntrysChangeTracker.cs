namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using Dratavo.MobiControl.Entities;
	using Dratavo.Utilities;
	
	/// <summary>
	///	Tracks changes done to <see cref="UserAccessControlEntry"/> collections.
	/// </summary>
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class UserAccessControlEntrysChangeTracker
	{
		/// <summary>
		///	Initializes a new instance of <see cref="UserAccessControlEntrysChangeTracker"/>.
		/// </summary>
		/// <param name="getter">
		///	The function of the owner of collection of <see cref="UserAccessControlEntry"/> that returns the 
		///	collection.
		/// </param>
		internal UserAccessControlEntrysChangeTracker(Func<ICollection<UserAccessControlEntry>> getter)
		{
	    	_getter = getter;
			_oldValues = new Collection<UserAccessControlEntry>();
			_changeTrackers = new Dictionary<UserAccessControlEntry, UserAccessControlEntryChangeTracker>(
				ByReferenceEqualityComparer<UserAccessControlEntry>.Instance);
			_changes = new List<UserAccessControlEntryChange>();

			Refresh();
		}

		/// <summary>
		///	Return array of <see cref="UserAccessControlEntryChange"/> that contains the list of changes to UserAccessControlEntry.
		/// </summary>
		public UserAccessControlEntryChange[] GetChanges()
		{
			if (!HasChanges)
	        {
				return new UserAccessControlEntryChange[0];
	        }

			var changes = CalculateChanges();

			if (!changes.Any())
			{
				return new UserAccessControlEntryChange[0];
			}

			return changes.ToArray();
		}

		/// <summary>
    	///	Refreshes the state of the tracker to what it is in the tracker's owner's collection of <see cref="UserAccessControlEntry"/>.
    	/// </summary>
    	public void Refresh()
    	{
			_changesCalculated = false;
			_changes = new List<UserAccessControlEntryChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();

			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<UserAccessControlEntry>);

			_collection = _getter();

			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return; 
			}

			var lazyCollection = _collection as ILazyLoadingCollection<UserAccessControlEntry>;
			_isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyCollection);
				return;
			}

			foreach (var item in _collection)
			{
            	_oldValues.Add(item);
            	var tempUserAccessControlEntry = item;
            	_changeTrackers.Add(tempUserAccessControlEntry, new UserAccessControlEntryChangeTracker(tempUserAccessControlEntry));
			}
    	}

		/// <summary>
		///	Gets a value indicating whether there are any unsaved changes to the tracker's owner's collection of
		/// <see cref="UserAccessControlEntry"/>.
		/// </summary>
    	public bool HasChanges
    	{
			get
			{	
				return CalculateChanges().Any();
			}
		}
		
		#region Event Handling
		
		private void EnableEventHandlerIfAny(ILazyLoadingCollection<UserAccessControlEntry> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}
		
		private void DisableEventHandlerIfAny(ILazyLoadingCollection<UserAccessControlEntry> collection)
		{
			if (collection == null)
			{
				return;
			}

			collection.Loaded -= LazyCollectionLoaded;
		}

		private UserAccessControlEntryChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}

			_changes = new List<UserAccessControlEntryChange>();

			var tempNewValues = _getter();
			if (tempNewValues == null)
			{
				tempNewValues = new List<UserAccessControlEntry>();
			}

			var intersection = _oldValues.Intersect(tempNewValues, ByReferenceEqualityComparer<UserAccessControlEntry>.Instance);
			foreach (var i in intersection)
			{
				if (_changeTrackers[i].HasChanges)
				{
					_changes.Add(_changeTrackers[i].GetChange());
				}
			}

			_changes.AddRange(_oldValues.Except(tempNewValues, ByReferenceEqualityComparer<UserAccessControlEntry>.Instance)
			                    		.Select(UserAccessControlEntryChange.CreateAsRemoved));

			_changes.AddRange(tempNewValues.Except(_oldValues, ByReferenceEqualityComparer<UserAccessControlEntry>.Instance)
			                               .Select(UserAccessControlEntryChange.CreateAsAdded));

			_changesCalculated = true;
			return _changes.ToArray();
		}
		
		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<UserAccessControlEntry>); 
			Refresh();
		}
		
		#endregion

		private bool _changesCalculated;
		private List<UserAccessControlEntryChange> _changes;
		private Collection<UserAccessControlEntry> _oldValues;
		private Dictionary<UserAccessControlEntry, UserAccessControlEntryChangeTracker> _changeTrackers;
		private ICollection<UserAccessControlEntry> _collection;
		private readonly Func<ICollection<UserAccessControlEntry>> _getter;
		private bool _isCollectionLoaded = true;
	}
}
