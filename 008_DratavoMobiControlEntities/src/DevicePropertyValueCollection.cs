/*
 * Keeps device property values keyed by name, one per name, with names compared ignoring case as
 * DevicePropertyName equality does. Code in the same assembly fills it through SetProperty, which
 * stores the given instance. Clone builds a separate collection with cloned names and values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dratavo.MobiControl;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    public sealed class DevicePropertyValueCollection : IEnumerable<DevicePropertyValue>, ICloneable
    {
        internal DevicePropertyValueCollection()
        {
            _values = new Dictionary<DevicePropertyName, DevicePropertyValue>();
        }

        private DevicePropertyValueCollection( ICollection<DevicePropertyValue> values )
        {
            if ( values == null )
                throw new ArgumentNullException( "values" );

            if ( values.Any( item => item == null ) )
            {
                throw new ArgumentException( "The collection contains a null element.", "values" );
            }

            // ToDictionary throws ArgumentException if two values share a name ignoring case. A
            // value without a descriptor fails here as well.
            _values = values.ToDictionary( obj => obj.Descriptor.Name.Clone(), obj => obj.Clone() );
        }

        public int Count
        {
            [DebuggerNonUserCode]
            get { return _values.Count; }
        }

        /// <summary>
        /// Lookup ignores case, so "Model" and "MODEL" find the same entry.
        /// </summary>
        public DevicePropertyValue this[DevicePropertyName name]
        {
            get
            {
                if ( name == null )
                    throw new ArgumentNullException( "name" );

                return _values.GetValueOrDefault( name );
            }
        }

        public DevicePropertyValueCollection Clone()
        {
            return new DevicePropertyValueCollection( _values.Values );
        }

        #region IEnumerable<DevicePropertyValue> implementation

        public IEnumerator<DevicePropertyValue> GetEnumerator()
        {
            return _values.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion // IEnumerable<DevicePropertyValue> implementation

        #region ICloneable implementation

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion // ICloneable implementation

        internal void SetProperty( DevicePropertyValue propertyValue )
        {
            if ( propertyValue == null )
                throw new ArgumentNullException( "propertyValue" );

            if ( propertyValue.Descriptor == null )
                throw new ArgumentException( "The property descriptor is not specified.", "propertyValue" );

            // Replaces any entry with the same name, so the last value set wins. The instance is
            // stored, not copied, so later changes made through it show in the collection.
            _values[propertyValue.Descriptor.Name] = propertyValue;
        }

        private readonly Dictionary<DevicePropertyName, DevicePropertyValue> _values;
    }
}
