#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks the changes to <seealso cref="ProfileVersion"/> properties, since the optional value given to the constructor.<br />
    /// <br />
    /// This class is used by generated Anti-Corruption Layers.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileVersionChangeTracker
    {
        #region code: ProfileVersionChangeTracker(String withoutLazyLoading string, in constructor, `Getter` is set instead of `Collection`

        /// <summary>
        /// Holds a profileVersion state, in which it was originally instantiated. It is used as starting state for <see cref="ProfileVersionChangeTracker.GetChange()" />
        /// method call, to detect all of subsequent changes to the profileVersion. This value can be <code>null</code>.
        /// </summary>
        private ProfileVersion _oldValue;

        /// <summary>
        /// Contains an optional getter, used solely for calculating <see cref="HasChanges" />. This getter does <code>null</code> check, what makes 
        /// it consumer's responsibility to make sure, such parameter is not given to the constructor. The getter should introduce minimal overhead, 
        /// as it may be called alot of times in a short period of time. Note, the getter is always kept, since it would most likely be used later
        /// for generating change by <see cref="GetChange"/>.
        /// </summary>
        private readonly Func<ProfileVersion> _getter;
        #endregion


        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="profileVersion"/> should not be lazily loaded collection, 
        /// since in this case change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer
        /// it would seem as if the value did not really change, where in fact it did.<br />
        /// <br />
        /// The default behaviour (that will save some performance) is to create change tracker after the dependency is initially loaded, and subscribe to the two 
        /// notifications (Attaching, Attached). Why subscribe? It might just be that the dependency have been loaded already, without the change tracker know about it.
        /// </summary>
        /// <param name="profileVersion">Given value from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, 
        /// otherwise <see cref="ArgumentNullException" /> will be thrown.</param>
        public ProfileVersionChangeTracker(ProfileVersion profileVersion)
        {
            if (profileVersion == null)
            {
                throw new ArgumentNullException("profileVersion");
            }
            _oldValue = profileVersion;
                        
            ProfileVersionStatusTracker = new PrimitivePropertyTracker<ProfileVersionStatus>(() => _oldValue != null ? _oldValue.ProfileVersionStatus : default(ProfileVersionStatus));
            PayloadsTracker = new PayloadsChangeTracker(() => _oldValue.Payloads);
            PackagePayloadsTracker = new PackagePayloadsChangeTracker(() => _oldValue.PackagePayloads);
            ProfileAssignmentsTracker = new ProfileAssignmentsChangeTracker(() => _oldValue.ProfileAssignments);
                    }

        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="getter"/> should not return lazily loaded collection, since in this case
        /// change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer it would seem as if the
        /// value did not really change, where in fact it did.
        /// </summary>
        /// <param name="getter">Getter from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, otherwise 
        /// <see cref="ArgumentNullException" /> will be thrown, but inner values can very well be  <code>null</code>.
        /// </param>
        public ProfileVersionChangeTracker(Func<ProfileVersion> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");               
            }
            _getter = getter;

            _oldValue = getter();

            ProfileVersionStatusTracker = new PrimitivePropertyTracker<ProfileVersionStatus>(() => _oldValue != null ? _oldValue.ProfileVersionStatus : default(ProfileVersionStatus));
            PayloadsTracker = new PayloadsChangeTracker(() => _oldValue == null ? null : _oldValue.Payloads);
            PackagePayloadsTracker = new PackagePayloadsChangeTracker(() => _oldValue == null ? null : _oldValue.PackagePayloads);
            ProfileAssignmentsTracker = new ProfileAssignmentsChangeTracker(() => _oldValue == null ? null : _oldValue.ProfileAssignments);
                    }
        /// <summary>
        /// Change tracker for either the directly or indirectly related <code>ProfileVersionStatus</code> object, or this profileVersion object (when <code>ProfileVersion</code> is <code>ProfileVersion</code> or <code>BluetoothPiccPayload</code>).
        /// </summary>
        public PrimitivePropertyTracker<ProfileVersionStatus> ProfileVersionStatusTracker { get; private set; }
        /// <summary>
        /// Collection tracker for either the directly or indirectly related <code>ICollection`1 Payload</code> object, or this profileVersion object (when <code>ProfileVersion</code> is <code>ProfileVersion</code> or <code>BluetoothPiccPayload</code>).
        /// </summary>
        public PayloadsChangeTracker PayloadsTracker { get; private set; }
        /// <summary>
        /// Collection tracker for either the directly or indirectly related <code>ICollection`1 PackagePayload</code> object, or this profileVersion object (when <code>ProfileVersion</code> is <code>ProfileVersion</code> or <code>BluetoothPiccPayload</code>).
        /// </summary>
        public PackagePayloadsChangeTracker PackagePayloadsTracker { get; private set; }
        /// <summary>
        /// Collection tracker for either the directly or indirectly related <code>ICollection`1 ProfileAssignment</code> object, or this profileVersion object (when <code>ProfileVersion</code> is <code>ProfileVersion</code> or <code>BluetoothPiccPayload</code>).
        /// </summary>
        public ProfileAssignmentsChangeTracker ProfileAssignmentsTracker { get; private set; }

        /// <summary>
        /// Constructs a new instance of <see cref="ProfileVersionChange"/> instance on request for any recorded changes for corresponding <code>ProfileVersion</code>. Upon request,
        /// any subsequentially changes will be recorded from that point onwards. In order to track changes from original value again, an explicit call to <see cref="Refresh"/> method
        /// must be made.
        /// </summary>
        /// <returns>Instance of <see cref="ProfileVersionChange"/> containing all of the changes that occured since the profileVersion changes tracker was instantiated or <see cref="Refresh"/> 
        /// method was called.</returns>
        public ProfileVersionChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<ProfileVersion>.Empty as ProfileVersionChange;
            }
            return new ProfileVersionChange(_oldValue, _getter == null ? _oldValue : _getter(), this.ProfileVersionStatusTracker.GetChange(), this.PayloadsTracker.GetChanges(), this.PackagePayloadsTracker.GetChanges(), this.ProfileAssignmentsTracker.GetChanges());
        }

        /// <summary>
        /// Indicates whether there has been any change made to the profileVersion since it was instantiated or <see cref="Refresh"/> method was called last time. 
        /// <code>True</code>, if any changes occured; <code>false</code> otherwise. Changes to only first-level objects will be reported; i.e. <code>City2</code> object is changed (two levels away from <code>ProfileVersion</code>
        /// or <code>BluetoothPiccPayload</code>), but <code>Country</code> is not affected, it will return <code>false</code> for this profileVersion change tracker. Change tracker for related <code>Country</code> must 
        /// also exist, where the change will be reported as expected.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (_getter != null && !object.ReferenceEquals(_oldValue, _getter())) || ProfileVersionStatusTracker.HasChanges || PayloadsTracker.HasChanges || PackagePayloadsTracker.HasChanges || ProfileAssignmentsTracker.HasChanges;                  
            }
        }

        /// <summary>
        /// Restarts change tracking, and from that point onwards it will track changes monitoring subsequent changes only (form this point in time).
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }
            ProfileVersionStatusTracker.Refresh();
            PayloadsTracker.Refresh();
            PackagePayloadsTracker.Refresh();
            ProfileAssignmentsTracker.Refresh();
        }
    }
}
