/*
 * Converts between bool and text and accepts the numeric forms "0" and "1" as well as "True" and
 * "False". Conversion from text goes by the first character, then falls back to bool.Parse.
 * Conversion to text always yields bool.TrueString or bool.FalseString, so "1" read in is written
 * back as "True". Any other source or target type is handed to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public sealed class RpaBooleanConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(bool) || sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(bool) || destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }

            var strVal = value as string;
            // TypeConverter.ConvertFrom(object), as used by FillRpaObjectValues, passes a null
            // context, so that case must be accepted here. With a context, text is only handled
            // for bool-typed properties.
            if (strVal != null && (context == null || context.PropertyDescriptor.PropertyType == typeof(bool)))
            {
                // Only the first character is checked: "1" and "100" give true, while "0" and "01"
                // give false.
                if (strVal.StartsWith("0", StringComparison.CurrentCulture))
                {
                    return false;
                }

                if (strVal.StartsWith("1", StringComparison.CurrentCulture))
                {
                    return true;
                }

                // Handles "True" or "false" in any letter case. Anything else, such as "yes",
                // throws FormatException.
                return bool.Parse(strVal);
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Only bool values are handled here. A bool asked for any type other than bool or string
        /// also falls through to the base.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is bool)
            {
                if (destinationType == typeof(bool))
                {
                    return (bool)value;
                }

                if (destinationType == typeof(string))
                {
                    if (!(bool)value)
                    {
                        return bool.FalseString;
                    }
                    return bool.TrueString;
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
