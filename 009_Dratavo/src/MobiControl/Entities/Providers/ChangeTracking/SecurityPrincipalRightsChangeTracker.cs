using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class SecurityPrincipalRightsChangeTracker 
    {
		private List<SecurityPrincipalRightChange> _changes;
		private bool _changesCalculated;
		private Collection<SecurityPrincipalRight> _oldValues;
		private Dictionary<SecurityPrincipalRight, SecurityPrincipalRightChangeTracker> _changeTrackers;
		private ICollection<SecurityPrincipalRight> _collection;
		private Func<ICollection<SecurityPrincipalRight>> _getter;
		private bool _isCollectionLoaded = true;

        internal SecurityPrincipalRightsChangeTracker(Func<ICollection<SecurityPrincipalRight>> getter)
        {
			
            _getter = getter;
			_oldValues = new Collection<SecurityPrincipalRight>();
            _changeTrackers = new Dictionary<SecurityPrincipalRight, SecurityPrincipalRightChangeTracker>(ByReferenceEqualityComparer<SecurityPrincipalRight>.Instance);
			_changes = new List<SecurityPrincipalRightChange>();
            Refresh();
        }

        public SecurityPrincipalRightChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new SecurityPrincipalRightChange[0];
            }
            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new SecurityPrincipalRightChange[0];
            }
            return changes.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<SecurityPrincipalRightChange>();
			
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<SecurityPrincipalRight>);
            
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            
            var lazyCollection = _collection as ILazyLoadingCollection<SecurityPrincipalRight>;
            
            _isCollectionLoaded = (lazyCollection == null) || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var value in _collection)
            {
				_oldValues.Add(value);
				var closureVariable = value;
                _changeTrackers.Add(closureVariable, new SecurityPrincipalRightChangeTracker(closureVariable));
            }
		}

        public bool HasChanges
        {
            get
            {
				return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<SecurityPrincipalRight> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }
        
        private void DisableEventHandlerIfAny(ILazyLoadingCollection<SecurityPrincipalRight> collection)
        {
            if (collection == null)
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private SecurityPrincipalRightChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }
			
            _changes = new List<SecurityPrincipalRightChange>();

			var newValues = _getter() ?? new List<SecurityPrincipalRight>();

            foreach (var securityprincipalright in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<SecurityPrincipalRight>.Instance))
            {
				if (_changeTrackers[securityprincipalright].HasChanges)
				{
                    _changes.Add(_changeTrackers[securityprincipalright].GetChange());
				}
            }
			_changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<SecurityPrincipalRight>.Instance).Select(SecurityPrincipalRightChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<SecurityPrincipalRight>.Instance).Select(SecurityPrincipalRightChange.CreateAsAdded));
            
			
			_changesCalculated = true;
			return _changes.ToArray();
        }
		
        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<SecurityPrincipalRight>);
            Refresh();
        }
    }
}
