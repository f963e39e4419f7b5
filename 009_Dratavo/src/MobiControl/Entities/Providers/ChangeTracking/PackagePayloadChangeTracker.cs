#region

using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks the changes to <seealso cref="PackagePayload"/> properties, since the optional value given to the constructor.<br />
    /// <br />
    /// This class is used by generated Anti-Corruption Layers.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class PackagePayloadChangeTracker
    {
        #region code: PackagePayloadChangeTracker(String withoutLazyLoading string, in constructor, `Getter` is set instead of `Collection`

        /// <summary>
        /// Holds a packagePayload state, in which it was originally instantiated. It is used as starting state for <see cref="PackagePayloadChangeTracker.GetChange()" />
        /// method call, to detect all of subsequent changes to the packagePayload. This value can be <code>null</code>.
        /// </summary>
        private PackagePayload _oldValue;

        /// <summary>
        /// Contains an optional getter, used solely for calculating <see cref="HasChanges" />. This getter does <code>null</code> check, what makes 
        /// it consumer's responsibility to make sure, such parameter is not given to the constructor. The getter should introduce minimal overhead, 
        /// as it may be called alot of times in a short period of time. Note, the getter is always kept, since it would most likely be used later
        /// for generating change by <see cref="GetChange"/>.
        /// </summary>
        private readonly Func<PackagePayload> _getter;
        #endregion


        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="packagePayload"/> should not be lazily loaded collection, 
        /// since in this case change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer
        /// it would seem as if the value did not really change, where in fact it did.<br />
        /// <br />
        /// The default behaviour (that will save some performance) is to create change tracker after the dependency is initially loaded, and subscribe to the two 
        /// notifications (Attaching, Attached). Why subscribe? It might just be that the dependency have been loaded already, without the change tracker know about it.
        /// </summary>
        /// <param name="packagePayload">Given value from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, 
        /// otherwise <see cref="ArgumentNullException" /> will be thrown.</param>
        public PackagePayloadChangeTracker(PackagePayload packagePayload)
        {
            if (packagePayload == null)
            {
                throw new ArgumentNullException("packagePayload");
            }
            _oldValue = packagePayload;
                        
            PackageVersionIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.PackageVersionId : default(int));
            PackagePayloadDependenciesTracker = new PackagePayloadDependencysChangeTracker(() => _oldValue.PackagePayloadDependencies);
                    }

        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="getter"/> should not return lazily loaded collection, since in this case
        /// change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer it would seem as if the
        /// value did not really change, where in fact it did.
        /// </summary>
        /// <param name="getter">Getter from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, otherwise 
        /// <see cref="ArgumentNullException" /> will be thrown, but inner values can very well be  <code>null</code>.
        /// </param>
        public PackagePayloadChangeTracker(Func<PackagePayload> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");               
            }
            _getter = getter;

            _oldValue = getter();

            PackageVersionIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.PackageVersionId : default(int));
            PackagePayloadDependenciesTracker = new PackagePayloadDependencysChangeTracker(() => _oldValue != null ? _oldValue.PackagePayloadDependencies : null);
                    }
        /// <summary>
        /// Change tracker for this packagePayload object.
        /// </summary>
        public PrimitivePropertyTracker<int> PackageVersionIdTracker { get; private set; }
        /// <summary>
        /// Collection tracker for either the directly or indirectly related <code>ICollection`1 PackagePayloadDependency</code> object, or this packagePayload object (when <code>PackagePayload</code> is <code>PackagePayload</code>).
        /// </summary>
        public PackagePayloadDependencysChangeTracker PackagePayloadDependenciesTracker { get; private set; }

        /// <summary>
        /// Constructs a new instance of <see cref="PackagePayloadChange"/> instance on request for any recorded changes for corresponding <code>PackagePayload</code>. Upon request,
        /// any subsequentially changes will be recorded from that point onwards. In order to track changes from original value again, an explicit call to <see cref="Refresh"/> method
        /// must be made.
        /// </summary>
        /// <returns>Instance of <see cref="PackagePayloadChange"/> containing all of the changes that occured since the packagePayload changes tracker was instantiated or <see cref="Refresh"/> 
        /// method was called.</returns>
        public PackagePayloadChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<PackagePayload>.Empty as PackagePayloadChange;
            }
            return new PackagePayloadChange(_oldValue, _getter == null ? _oldValue : _getter(), this.PackageVersionIdTracker.GetChange(), this.PackagePayloadDependenciesTracker.GetChanges());
        }

        /// <summary>
        /// Indicates whether there has been any change made to the packagePayload since it was instantiated or <see cref="Refresh"/> method was called last time. 
        /// <code>True</code>, if any changes occured; <code>false</code> otherwise. Changes to only first-level objects will be reported; i.e. <code>City2</code> object is changed (two levels away from <code>PackagePayload</code>
        /// ), but <code>Country</code> is not affected, it will return <code>false</code> for this packagePayload change tracker. Change tracker for related <code>Country</code> must 
        /// also exist, where the change will be reported as expected.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (_getter != null && !object.ReferenceEquals(_oldValue, _getter())) || PackageVersionIdTracker.HasChanges || PackagePayloadDependenciesTracker.HasChanges;                  
            }
        }

        /// <summary>
        /// Restarts change tracking, and from that point onwards it will track changes monitoring subsequent changes only (form this point in time).
        /// </summary>
        public void Refresh()
        {
            _oldValue = _getter == null ? _oldValue : _getter();
            PackageVersionIdTracker.Refresh();
            PackagePayloadDependenciesTracker.Refresh();
        }
    }
}
