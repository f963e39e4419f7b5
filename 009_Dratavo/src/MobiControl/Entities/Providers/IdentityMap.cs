/*
 * Tracks the entities of one type in two tables: items with a nonzero Id are held by Id as
 * Existing and get a change tracker from the supplied factory, while items with Id 0 are held by
 * reference as New. Remove drops a New item outright but only marks an Existing one Deleted.
 * GetChanges turns each state into a change through the injected functions. CommitChanges rebuilds
 * both tables from the surviving items, which resets the baseline.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;
namespace Dratavo.MobiControl.Entities.Providers
{
	/// <summary>
	/// Used to store entities with theirs states and change state information.
	/// </summary>
	/// <typeparam name="T">entity type</typeparam>
	/// <see cref="IIdentityMap{T}"/>
	internal sealed class IdentityMap<T> : IIdentityMap<T>
		where T : class, IIdentifiable
	{
		internal IdentityMap(Func<T, object> changeTrackerFactoryFunc,
			Func<object, Change<T>> changeFactoryFunc,
			Func<T, Change<T>> newItemChangeFunc,
			Func<T, Change<T>> removedItemChangeFunc)
		{
			if (changeTrackerFactoryFunc == null)
			{
				throw new ArgumentNullException("changeTrackerFactoryFunc");
			}
			if (changeFactoryFunc == null)
			{
				throw new ArgumentNullException("changeFactoryFunc");
			}
			if (newItemChangeFunc == null)
			{
				throw new ArgumentNullException("newItemChangeFunc");
			}
			if (removedItemChangeFunc == null)
			{
				throw new ArgumentNullException("removedItemChangeFunc");
			}
			_changeTrackerFactoryFunc = changeTrackerFactoryFunc;
			_changeFactoryFunc = changeFactoryFunc;
			_newItemChangeFunc = newItemChangeFunc;
			_removedItemChangeFunc = removedItemChangeFunc;
		}
		public void Add(T item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			// This runs before the Id test, so adding the same reference twice throws even if its
			// Id was set in between.
			if (_newItems.ContainsKey(item))
			{
				throw new InternalLogicException(string.Format(CultureInfo.InvariantCulture
					, "A new item '{0}' with the same reference was already added."
					, item.GetTypeSafely().GetFullName()));
			}
			if (item.Id != 0)
			{
				if (_storage.ContainsKey(item.Id))
				{
					throw new InternalLogicException(string.Format(CultureInfo.InvariantCulture
						, "An item '{0}' with Id = {1} was already added."
						, item.GetTypeSafely().GetFullName(),
						item.Id));
				}
				// The tracker is created here, at Add time, so it captures the item's state as the
				// baseline for later change detection.
				_storage.Add(item.Id, new ItemInfo(item, ItemState.Existing, _changeTrackerFactoryFunc(item)));
			}
			else
			{
				_newItems.Add(item, new ItemInfo(item, ItemState.New));
			}
		}
		public void Remove(T item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			// Lookup is by reference among new items, then by Id, so a different object with the
			// same Id matches the stored entry; an Id-0 item that is not in the new items is never
			// found, because storage never holds Id 0.
			ItemInfo info = FindItemInfo(item);
			if (info == null)
			{
				throw new InternalLogicException("Item was not found.");
			}
			// A new item that is removed leaves no trace, so GetChanges reports neither an add nor
			// a remove for it.
			if (info.ItemState == ItemState.New)
			{
				_newItems.Remove(item);
			}
			else
			{
				info.ItemState = ItemState.Deleted;
			}
		}
		public T GetById(int id)
		{
			// Zero is rejected because only unsaved items have Id 0, and these are never stored by
			// Id.
			if (id == 0)
			{
				throw new ArgumentOutOfRangeException("id", id, "The value cannot be zero.");
			}
			ItemInfo info = _storage.GetValueOrDefault(id);
			if ((info != null) && (info.ItemState == ItemState.Deleted))
			{
				throw new InternalLogicException(string.Format(CultureInfo.InvariantCulture
					, "A deleted item '{0}' was retrieved by Id = {1}."
					, info.Item.GetTypeSafely().GetFullName()
					, id));
			}
			return (info != null) ? info.Item : null;
		}
		public Change<T>[] GetChanges()
		{
			IEnumerable<ItemInfo> itemInfos = GetAllItemInfos();
			// The change factory may return null for an unchanged Existing item; these are
			// filtered out.
			return itemInfos.Select(GetSingleChange)
				.Where(change => change != null)
				.ToArray();
		}
		public void CommitChanges()
		{
			IEnumerable<ItemInfo> itemInfos = GetAllItemInfos();
			// Concat over the dictionaries is lazy, so the survivors must be copied with ToArray
			// before the tables are cleared.
			T[] items = itemInfos
				.Where(info => info.ItemState != ItemState.Deleted)
				.Select(info => info.Item)
				.ToArray();
			_storage.Clear();
			_newItems.Clear();
			// Re-adding sorts each item again by its current Id: a new item with an assigned Id
			// becomes Existing with a fresh tracker, and one still at Id 0 stays New.
			items.DoForEach(Add);
		}
		private IEnumerable<ItemInfo> GetAllItemInfos()
		{
			return _storage.Values.Concat(_newItems.Values);
		}
		private Change<T> GetSingleChange(ItemInfo itemInfo)
		{
			switch (itemInfo.ItemState)
			{
			case ItemState.New:
				return _newItemChangeFunc(itemInfo.Item);
			case ItemState.Deleted:
				return _removedItemChangeFunc(itemInfo.Item);
			case ItemState.Existing:
				return _changeFactoryFunc(itemInfo.ChangeTracker);
			default:
				throw itemInfo.ItemState.CreateEnumValueNotImplementedException();
			}
		}
		private ItemInfo FindItemInfo(T item)
		{
			ItemInfo info = _newItems.GetValueOrDefault(item);
			if (info == null)
			{
				info = _storage.GetValueOrDefault(item.Id);
			}
			return info;
		}
		private readonly Dictionary<int, ItemInfo> _storage = new Dictionary<int, ItemInfo>();
		/// <summary>
		/// Reference comparison keeps distinct unsaved items apart even if T treats them as equal.
		/// </summary>
		private readonly Dictionary<T, ItemInfo> _newItems = new Dictionary<T, ItemInfo>(ByReferenceEqualityComparer<T>.Instance);
		private readonly Func<T, object> _changeTrackerFactoryFunc;
		private readonly Func<object, Change<T>> _changeFactoryFunc;
		private readonly Func<T, Change<T>> _newItemChangeFunc;
		private readonly Func<T, Change<T>> _removedItemChangeFunc;
		private sealed class ItemInfo
		{
			internal ItemInfo(T item, ItemState itemState, object changeTracker = null)
			{
				if (item == null)
				{
					throw new ArgumentNullException("item");
				}
				// Only Existing items need a tracker, because New and Deleted changes are built
				// from the item alone.
				if ((itemState == ItemState.Existing) && (changeTracker == null))
				{
					throw new ArgumentNullException("changeTracker");
				}
				Item = item;
				ItemState = itemState;
				ChangeTracker = changeTracker;
			}
			public T Item { get; private set; }
			public ItemState ItemState { get; internal set; }
			public Object ChangeTracker { get; private set; }
		}
		private enum ItemState
		{
			New,
			Existing,
			Deleted,
		}
	}
}
