#region

using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks the changes to <seealso cref="Payload"/> properties, since the optional value given to the constructor.<br />
    /// <br />
    /// This class is used by generated Anti-Corruption Layers.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class PayloadChangeTracker
    {
        #region code: PayloadChangeTracker(String withoutLazyLoading string, in constructor, `Getter` is set instead of `Collection`

        /// <summary>
        /// Holds a payload state, in which it was originally instantiated. It is used as starting state for <see cref="PayloadChangeTracker.GetChange()" />
        /// method call, to detect all of subsequent changes to the payload. This value can be <code>null</code>.
        /// </summary>
        private Payload _oldValue;

        /// <summary>
        /// Contains an optional getter, used solely for calculating <see cref="HasChanges" />. This getter does <code>null</code> check, what makes 
        /// it consumer's responsibility to make sure, such parameter is not given to the constructor. The getter should introduce minimal overhead, 
        /// as it may be called alot of times in a short period of time. Note, the getter is always kept, since it would most likely be used later
        /// for generating change by <see cref="GetChange"/>.
        /// </summary>
        private readonly Func<Payload> _getter;
        #endregion


        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="payload"/> should not be lazily loaded collection, 
        /// since in this case change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer
        /// it would seem as if the value did not really change, where in fact it did.<br />
        /// <br />
        /// The default behaviour (that will save some performance) is to create change tracker after the dependency is initially loaded, and subscribe to the two 
        /// notifications (Attaching, Attached). Why subscribe? It might just be that the dependency have been loaded already, without the change tracker know about it.
        /// </summary>
        /// <param name="payload">Given value from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, 
        /// otherwise <see cref="ArgumentNullException" /> will be thrown.</param>
        public PayloadChangeTracker(Payload payload)
        {
            if (payload == null)
            {
                throw new ArgumentNullException("payload");
            }
            _oldValue = payload;
                        
            IsLockedTracker = new PrimitivePropertyTracker<bool>(() => _oldValue != null ? _oldValue.IsLocked : default(bool));
                    }

        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>. Note, the <paramref name="getter"/> should not return lazily loaded collection, since in this case
        /// change tracking will be started before lazy load would occur. Such scenario would introduce unwanted and unexpected, since for the consumer it would seem as if the
        /// value did not really change, where in fact it did.
        /// </summary>
        /// <param name="getter">Getter from where to obtain initial value to compare with when requesting changes later. This value should not be <code>null</code>, otherwise 
        /// <see cref="ArgumentNullException" /> will be thrown, but inner values can very well be  <code>null</code>.
        /// </param>
        public PayloadChangeTracker(Func<Payload> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");               
            }
            _getter = getter;

            _oldValue = getter();

            IsLockedTracker = new PrimitivePropertyTracker<bool>(() => _oldValue != null ? _oldValue.IsLocked : default(bool));
                    }
        /// <summary>
        /// Change tracker for this payload object.
        /// </summary>
        public PrimitivePropertyTracker<bool> IsLockedTracker { get; private set; }

        /// <summary>
        /// Constructs a new instance of <see cref="PayloadChange"/> instance on request for any recorded changes for corresponding <code>Payload</code>. Upon request,
        /// any subsequentially changes will be recorded from that point onwards. In order to track changes from original value again, an explicit call to <see cref="Refresh"/> method
        /// must be made.
        /// </summary>
        /// <returns>Instance of <see cref="PayloadChange"/> containing all of the changes that occured since the payload changes tracker was instantiated or <see cref="Refresh"/> 
        /// method was called.</returns>
        public PayloadChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Payload>.Empty as PayloadChange;
            }
            return new PayloadChange(_oldValue, _getter == null ? _oldValue : _getter(), this.IsLockedTracker.GetChange());
        }

        /// <summary>
        /// Indicates whether there has been any change made to the payload since it was instantiated or <see cref="Refresh"/> method was called last time. 
        /// <code>True</code>, if any changes occured; <code>false</code> otherwise. Changes to only first-level objects will be reported; i.e. <code>City2</code> object is changed (two levels away from <code>Payload</code>
        /// ), but <code>Country</code> is not affected, it will return <code>false</code> for this payload change tracker. Change tracker for related <code>Country</code> must 
        /// also exist, where the change will be reported as expected.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (_getter != null && !object.ReferenceEquals(_oldValue, _getter())) || IsLockedTracker.HasChanges;                  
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
            IsLockedTracker.Refresh();
        }
    }
}
