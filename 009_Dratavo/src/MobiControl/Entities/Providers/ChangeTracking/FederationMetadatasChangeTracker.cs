using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Dratavo.MobiControl.Microsoft.Azure.Model;
using Dratavo.Utilities;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class FederationMetadatasChangeTracker
	{
		internal FederationMetadatasChangeTracker(Func<ICollection<FederationMetadata>> getter)
		{
			_getter = getter;
			_oldValues = new Collection<FederationMetadata>();
			_changeTrackers = new Dictionary<FederationMetadata, FederationMetadataChangeTracker>(ByReferenceEqualityComparer<FederationMetadata>.Instance);
			_changes = new List<FederationMetadataChange>();
			Refresh();
		}
		public FederationMetadataChange[] GetChanges()
		{
			if (!HasChanges)
			{
				return new FederationMetadataChange[] { };
			}
			var changes = CalculateChanges();
			if (!changes.Any())
			{
				return new FederationMetadataChange[] { };
			}
			return changes.ToArray();
		}
		public void Refresh()
		{
			_changesCalculated = false;
			_changes = new List<FederationMetadataChange>();
			_oldValues.Clear();
			_changeTrackers.Clear();
			DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<FederationMetadata>);
			_collection = _getter();
			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}
			var lazyLoadCollection = _collection as ILazyLoadingCollection<FederationMetadata>;
			_isCollectionLoaded = (lazyLoadCollection == null || lazyLoadCollection.IsLoaded);
			if (!_isCollectionLoaded)
			{
				EnableEventHandlerIfAny(lazyLoadCollection);
				return;
			}
			foreach (var entity in _collection)
			{
				_oldValues.Add(entity);
				var e = entity;
				_changeTrackers.Add(e, new FederationMetadataChangeTracker(e));
			}
		}
		public Boolean HasChanges
		{
			get
			{
				return CalculateChanges().Any();
			}
		}
		private void EnableEventHandlerIfAny(ILazyLoadingCollection<FederationMetadata> collection)
		{
			collection.Loaded += LazyCollectionLoaded;
		}
		private void DisableEventHandlerIfAny(ILazyLoadingCollection<FederationMetadata> collection)
		{
			if (collection == null)
			{
				return;
			}
			collection.Loaded -= LazyCollectionLoaded;
		}
		private FederationMetadataChange[] CalculateChanges()
		{
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}
			_changes = new List<FederationMetadataChange>();
			var newValue = _getter();
			if (newValue == null)
			{
				newValue = new List<FederationMetadata>();
			}
			foreach (var entity in _oldValues.Intersect(newValue, ByReferenceEqualityComparer<FederationMetadata>.Instance))
			{
				if (_changeTrackers[entity].HasChanges)
				{
					_changes.Add(_changeTrackers[entity].GetChange());
				}
			}
			_changes.AddRange(_oldValues.Except(newValue, ByReferenceEqualityComparer<FederationMetadata>.Instance).Select(FederationMetadataChange.CreateAsRemoved));
			_changes.AddRange(newValue.Except(_oldValues, ByReferenceEqualityComparer<FederationMetadata>.Instance).Select(FederationMetadataChange.CreateAsAdded));
			_changesCalculated = true;
			return _changes.ToArray();
		}
		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<FederationMetadata>);
			Refresh();
		}
		private List<FederationMetadataChange> _changes;
		private bool _changesCalculated;
		private Collection<FederationMetadata> _oldValues;
		private Dictionary<FederationMetadata, FederationMetadataChangeTracker> _changeTrackers;
		private ICollection<FederationMetadata> _collection;
		private readonly Func<ICollection<FederationMetadata>> _getter;
		private bool _isCollectionLoaded = true;
	}
}
