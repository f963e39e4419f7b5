namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;
    using System.Linq;
    using Dratavo.Utilities;
    using Dratavo.MobiControl.AndroidWork.Model;
    
    
    [GeneratedCode("T4 Template Generator", "1.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
    public class DevicesChangeTracker
    {
        
        private List<DeviceChange> _changes;

        private bool _changesCalculated;

        private Collection<Device> _oldValues;

        private Dictionary<Device, DeviceChangeTracker> _changeTrackers;

        private ICollection<Device> _collection;

        private Func<ICollection<Device>> _getter;

        private bool _isCollectionLoaded = true;

        internal DevicesChangeTracker(Func<ICollection<Device>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Device>();
            _changeTrackers = new Dictionary<Device, DeviceChangeTracker>(ByReferenceEqualityComparer<Device>.Instance);
            _changes = new List<DeviceChange>();
            Refresh();
        }

        public DeviceChange[] GetChanges()
        {
            if (HasChanges == false) 
            {
                return new DeviceChange[0]; 
            }

            var changes = CalculateChanges();
            if (changes.Any() == false)
            {
                return new DeviceChange[0];
            }

            return changes.AsEnumerable().ToArray();
        }

		public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DeviceChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Device>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var collection = _collection as ILazyLoadingCollection<Device>;
            _isCollectionLoaded = (collection == null || collection.IsLoaded);
            if (_isCollectionLoaded == false)
            {
                EnableEventHandlerIfAny(collection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                Device trackedItem = item;
                _changeTrackers.Add(trackedItem, new DeviceChangeTracker(trackedItem));
            }
        }

        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Device> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Device> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private DeviceChange[] CalculateChanges()
        {
            if (_isCollectionLoaded == false)
            {
                return _changes.ToArray();
            }

            _changes = new List<DeviceChange>();

            var finalCollection = _getter() ?? new List<Device>();

            foreach (var item in _oldValues.Intersect(finalCollection, ByReferenceEqualityComparer<Device>.Instance)) 
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(finalCollection, ByReferenceEqualityComparer<Device>.Instance).Select(DeviceChange.CreateAsRemoved));

            _changes.AddRange(finalCollection.Except(_oldValues, ByReferenceEqualityComparer<Device>.Instance).Select(DeviceChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Device>);
            Refresh();
        }
    }

    [GeneratedCode("T4 Template Generator", "1.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
    public class EnrollmentProfileChange : Change<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>
    {
        public EnrollmentProfileChange(
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfileOldValue,
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfileNewValue,
         
            Change<string> profileNameChange,
            Change<string> externalIdChange,
            Change<int?> ruleIdChange,
            Change<bool> requireEnrollmentChange,
            Change<bool> superviseDeviceChange,
            Change<bool> preventUnenrollmentChange,
            Change<bool> allowHostingPairingChange,
            Change<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions> profileShowOptionsChange) : base(enrollmentProfileOldValue, enrollmentProfileNewValue, ChangeType.Changed)
        {
            ProfileNameChange = profileNameChange;
            ExternalIdChange = externalIdChange;
            RuleIdChange = ruleIdChange;
            RequireEnrollmentChange = requireEnrollmentChange;
            SuperviseDeviceChange = superviseDeviceChange;
            PreventUnenrollmentChange = preventUnenrollmentChange;
            AllowHostingPairingChange = allowHostingPairingChange;
            ProfileShowOptionsChange = profileShowOptionsChange;
        }

        private EnrollmentProfileChange(
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfileOldValue,
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfileNewValue, 
            ChangeType changeType) : base(enrollmentProfileOldValue, enrollmentProfileNewValue, changeType)
        {
            ProfileNameChange = Change<string>.Empty;
            ExternalIdChange = Change<string>.Empty;
            RuleIdChange = Change<int?>.Empty;
            RequireEnrollmentChange = Change<bool>.Empty;
            SuperviseDeviceChange = Change<bool>.Empty;
            PreventUnenrollmentChange = Change<bool>.Empty;
            AllowHostingPairingChange = Change<bool>.Empty;
            ProfileShowOptionsChange = Change<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions>.Empty;
        }

        public static EnrollmentProfileChange CreateAsAdded(
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfile)
        {
            return new EnrollmentProfileChange(null, enrollmentProfile, ChangeType.Added);
        }

        public static EnrollmentProfileChange CreateAsRemoved(
            Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfile)
        {
            return new EnrollmentProfileChange(enrollmentProfile, null, ChangeType.Removed);
        }

        
        
        
        public Change<string> ProfileNameChange { get; private set; }
        
        public Change<string> ExternalIdChange { get; private set; }
        
        public Change<int?> RuleIdChange { get; private set; }
        
        public Change<bool> RequireEnrollmentChange { get; private set; }
        
        public Change<bool> SuperviseDeviceChange { get; private set; }
        
        public Change<bool> PreventUnenrollmentChange { get; private set; }
        
        public Change<bool> AllowHostingPairingChange { get; private set; }
        
        public Change<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions> ProfileShowOptionsChange { get; private set; }
        
    }

    [GeneratedCode("T4 Template Generator", "1.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
    public class EnrollmentProfileChangeTracker
    {

        private Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile _oldValue;

        private readonly Func<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> _getter;

        public EnrollmentProfileChangeTracker(Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile enrollmentProfile)
        {
            if (enrollmentProfile == null)
            {
                throw new ArgumentNullException("enrollmentProfile");
            }

            _oldValue = enrollmentProfile;
            ProfileNameTracker = new PrimitivePropertyTracker<string>(
                ()=>_oldValue != null ? _oldValue.ProfileName : null);
            ExternalIdTracker = new PrimitivePropertyTracker<string>(
                ()=>_oldValue != null ? _oldValue.ExternalId : null);
            RuleIdTracker = new PrimitivePropertyTracker<int?>(
                ()=>_oldValue != null ? _oldValue.RuleId : null);
            RequireEnrollmentTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.RequireEnrollment : default(bool));
            SuperviseDeviceTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.SuperviseDevice : default(bool));
            PreventUnenrollmentTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.PreventUnenrollment : default(bool));
            AllowHostingPairingTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.AllowHostingPairing : default(bool));
            ProfileShowOptionsTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions>(
                ()=>_oldValue != null ? _oldValue.ProfileShowOptions : default(Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions));
        }

        public EnrollmentProfileChangeTracker(Func<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            ProfileNameTracker = new PrimitivePropertyTracker<string>(
                ()=>_oldValue != null ? _oldValue.ProfileName : null);
            ExternalIdTracker = new PrimitivePropertyTracker<string>(
                ()=>_oldValue != null ? _oldValue.ExternalId : null);
            RuleIdTracker = new PrimitivePropertyTracker<int?>(
                ()=>_oldValue != null ? _oldValue.RuleId : null);
            RequireEnrollmentTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.RequireEnrollment : default(bool));
            SuperviseDeviceTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.SuperviseDevice : default(bool));
            PreventUnenrollmentTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.PreventUnenrollment : default(bool));
            AllowHostingPairingTracker = new PrimitivePropertyTracker<bool>(
                ()=>_oldValue != null ? _oldValue.AllowHostingPairing : default(bool));
            ProfileShowOptionsTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions>(
                ()=>_oldValue != null ? _oldValue.ProfileShowOptions : default(Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions));
        }

        public PrimitivePropertyTracker<string> ProfileNameTracker { get; private set; }
        
        public PrimitivePropertyTracker<string> ExternalIdTracker { get; private set; }
        
        public PrimitivePropertyTracker<int?> RuleIdTracker { get; private set; }
        
        public PrimitivePropertyTracker<bool> RequireEnrollmentTracker { get; private set; }
        
        public PrimitivePropertyTracker<bool> SuperviseDeviceTracker { get; private set; }
        
        public PrimitivePropertyTracker<bool> PreventUnenrollmentTracker { get; private set; }
        
        public PrimitivePropertyTracker<bool> AllowHostingPairingTracker { get; private set; }
        
        public PrimitivePropertyTracker<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.ShowOptions> ProfileShowOptionsTracker { get; private set; }
        
        
        public EnrollmentProfileChange GetChange()
        {
            if (HasChanges == false) 
            {
                return Change<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>.Empty as EnrollmentProfileChange; 
            }

            return new EnrollmentProfileChange(
                _oldValue,
                _getter != null ? _getter() : _oldValue,
                ProfileNameTracker.GetChange(),
                ExternalIdTracker.GetChange(),
                RuleIdTracker.GetChange(),
                RequireEnrollmentTracker.GetChange(),
                SuperviseDeviceTracker.GetChange(),
                PreventUnenrollmentTracker.GetChange(),
                AllowHostingPairingTracker.GetChange(),
                ProfileShowOptionsTracker.GetChange());
        }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && ReferenceEquals(_oldValue, _getter()) == false) ||
                    ProfileNameTracker.HasChanges || ExternalIdTracker.HasChanges || RuleIdTracker.HasChanges || 
                    RequireEnrollmentTracker.HasChanges || SuperviseDeviceTracker.HasChanges || 
                    PreventUnenrollmentTracker.HasChanges || AllowHostingPairingTracker.HasChanges || 
                    ProfileShowOptionsTracker.HasChanges;
            }
        }
        
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ProfileNameTracker.Refresh();
            ExternalIdTracker.Refresh();
            RuleIdTracker.Refresh();
            RequireEnrollmentTracker.Refresh();
            SuperviseDeviceTracker.Refresh();
            PreventUnenrollmentTracker.Refresh();
            AllowHostingPairingTracker.Refresh();
            ProfileShowOptionsTracker.Refresh();
        }

    }
    
    [GeneratedCode("T4 Template Generator", "1.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
    public class EnrollmentProfilesChangeTracker
    {
        
        private List<EnrollmentProfileChange> _changes;

        private bool _changesCalculated;

        private Collection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> _oldValues;

        private Dictionary<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile, EnrollmentProfileChangeTracker> _changeTrackers;

        private ICollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> _collection;

        private Func<ICollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>> _getter;

        private bool _isCollectionLoaded = true;

        internal EnrollmentProfilesChangeTracker(Func<ICollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>();
            _changeTrackers = new Dictionary<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile, EnrollmentProfileChangeTracker>(ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>.Instance);
            _changes = new List<EnrollmentProfileChange>();
            Refresh();
        }

        public EnrollmentProfileChange[] GetChanges()
        {
            if (HasChanges == false) 
            {
                return new EnrollmentProfileChange[0];
            }

            var changes = CalculateChanges();
            if (changes.Any() == false)
            {
                return new EnrollmentProfileChange[0];
            }

            return changes.AsEnumerable().ToArray();
        }

		public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<EnrollmentProfileChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var collection = _collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>;
            _isCollectionLoaded = (collection == null || collection.IsLoaded);
            if (_isCollectionLoaded == false)
            {
                EnableEventHandlerIfAny(collection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile trackedItem = item;
                _changeTrackers.Add(trackedItem, new EnrollmentProfileChangeTracker(trackedItem));
            }
        }

        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private EnrollmentProfileChange[] CalculateChanges()
        {
            if (_isCollectionLoaded == false)
            {
                return _changes.ToArray();
            }

            _changes = new List<EnrollmentProfileChange>();

            var finalCollection = _getter() ?? new List<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>();

            foreach (var item in _oldValues.Intersect(finalCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>.Instance)) 
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(finalCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>.Instance).Select(EnrollmentProfileChange.CreateAsRemoved));

            _changes.AddRange(finalCollection.Except(_oldValues, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>.Instance).Select(EnrollmentProfileChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model.EnrollmentProfile>);
            Refresh();
        }
    }
}
