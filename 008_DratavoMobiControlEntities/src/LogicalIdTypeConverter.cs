/*
 * Lets code built on TypeConverter turn LogicalId values into and out of strings and int arrays.
 * Strings go through LogicalId.Parse and ToString, arrays through the LogicalId constructor and
 * GetComponents, and every other case falls back to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Dratavo.MobiControl.Entities
{
    public sealed class LogicalIdTypeConverter : TypeConverter
    {
        /// <summary>
        /// Lists the two source types that ConvertFrom handles itself, plus any the base converter
        /// accepts.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) ||
                   sourceType == typeof(int[]) ||
                   base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) ||
                   destinationType == typeof(int[]) ||
                   base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Culture is ignored for strings; a null value or any other type goes to the base
        /// converter.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                return LogicalId.Parse(text);
            }

            var array = value as int[];
            if (array != null)
            {
                return new LogicalId(array);
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Only a LogicalId value with a string or int[] target is handled here; anything else,
        /// including a LogicalId to another type, is left to the base converter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is LogicalId)
            {
                var id = (LogicalId)value;

                if (destinationType == typeof(string))
                {
                    return id.ToString();
                }

                if (destinationType == typeof(int[]))
                {
                    return id.GetComponents();
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
