/*
 * Holds one property's value together with its descriptor. Each assigned value is converted to the
 * descriptor's default CLR type through DevicePropertyHelper.ConvertValue, so stored values
 * compare directly. Cloning copies the descriptor and any ICloneable value.
 */
using System;
using System.Diagnostics;
using Dratavo.MobiControl;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    public sealed class DevicePropertyValue : ICloneable
    {
        private object _value;

        public DevicePropertyValue( DevicePropertyDescriptor descriptor )
            : this()
        {
            if ( descriptor == null )
                throw new ArgumentNullException( "descriptor" );

            Descriptor = descriptor;
        }

        /// <summary>
        /// Required by the serialization mechanism.
        /// </summary>
        private DevicePropertyValue()
        {
        }

        public DevicePropertyDescriptor Descriptor { get; private set; }

        public object Value
        {
            [DebuggerStepThrough]
            get { return _value; }
            // Without a descriptor, as after the parameterless constructor, the value is stored
            // unconverted. An incompatible value throws ArgumentException and the old value stays.
            set { _value = Descriptor == null ? value : DevicePropertyHelper.ConvertValue( value, Descriptor.PropertyType ); }
        }

        #region Object overrides

        public override string ToString()
        {
            return "{{ {0} = {1} }}".FormatInvariant( Descriptor == null ? "?" : Descriptor.Name, Value.ToPropertyString() );
        }

        #endregion // Object overrides

        #region ICloneable implementation

        public DevicePropertyValue Clone()
        {
            // Writes the field directly so the copied value is not validated or converted again; a
            // null Descriptor makes this throw.
            return new DevicePropertyValue( Descriptor.Clone() )
            {
                _value = AutoClone( _value )
            };
        }

        #endregion // ICloneable implementation

        #region ICloneable implementation

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion // ICloneable implementation

        /// <summary>
        /// Values that do not implement ICloneable are shared by reference with the copy.
        /// </summary>
        private static object AutoClone( object obj )
        {
            var cloneable = obj as ICloneable;

            if ( cloneable != null )
                return cloneable.Clone();

            return obj;
        }
    }
}
