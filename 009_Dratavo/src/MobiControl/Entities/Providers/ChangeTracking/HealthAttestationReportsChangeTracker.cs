using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class HealthAttestationReportsChangeTracker 
    {
		private List<HealthAttestationReportChange> _changes;
		private bool _changesCalculated;
		private Collection<HealthAttestationReport> _oldValues;
		private Dictionary<HealthAttestationReport, HealthAttestationReportChangeTracker> _changeTrackers;
		private ICollection<HealthAttestationReport> _collection;
		private Func<ICollection<HealthAttestationReport>> _getter;
		private bool _isCollectionLoaded = true;

        internal HealthAttestationReportsChangeTracker(Func<ICollection<HealthAttestationReport>> getter)
        {
			
            _getter = getter;
			_oldValues = new Collection<HealthAttestationReport>();
            _changeTrackers = new Dictionary<HealthAttestationReport, HealthAttestationReportChangeTracker>(ByReferenceEqualityComparer<HealthAttestationReport>.Instance);
			_changes = new List<HealthAttestationReportChange>();
            Refresh();
        }

        public HealthAttestationReportChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new HealthAttestationReportChange[0];
            }
            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new HealthAttestationReportChange[0];
            }
            return changes.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<HealthAttestationReportChange>();
			
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<HealthAttestationReport>);
            
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            
            var lazyCollection = _collection as ILazyLoadingCollection<HealthAttestationReport>;
            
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
                _changeTrackers.Add(closureVariable, new HealthAttestationReportChangeTracker(closureVariable));
            }
		}

        public bool HasChanges
        {
            get
            {
				return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<HealthAttestationReport> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }
        
        private void DisableEventHandlerIfAny(ILazyLoadingCollection<HealthAttestationReport> collection)
        {
            if (collection == null)
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private HealthAttestationReportChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }
			
            _changes = new List<HealthAttestationReportChange>();

			var newValues = _getter() ?? new List<HealthAttestationReport>();

            foreach (var healthattestationreport in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<HealthAttestationReport>.Instance))
            {
				if (_changeTrackers[healthattestationreport].HasChanges)
				{
                    _changes.Add(_changeTrackers[healthattestationreport].GetChange());
				}
            }
			_changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<HealthAttestationReport>.Instance).Select(HealthAttestationReportChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<HealthAttestationReport>.Instance).Select(HealthAttestationReportChange.CreateAsAdded));
            
			
			_changesCalculated = true;
			return _changes.ToArray();
        }
		
        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<HealthAttestationReport>);
            Refresh();
        }
    }
}
