using System;
using System.Globalization;

namespace Dratavo.Utilities.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>Returns the value; throws when it is not a defined member of its enum.</summary>
        public static T EnsureDefined<T>(this T value) where T : struct
        {
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentOutOfRangeException("value", value, string.Format(CultureInfo.InvariantCulture,
                    "The value is not defined in the enum {0}.", typeof(T).Name));
            }

            return value;
        }

        /// <summary>The member name of the value (its number when it has no name).</summary>
        public static string GetName(this Enum value)
        {
            if (value == null)
            {
                return null;
            }

            return Enum.GetName(value.GetType(), value) ?? value.ToString();
        }

        /// <summary>"EnumType.Member" of the value.</summary>
        public static string GetQualifiedName(this Enum value)
        {
            return value == null ? "null" : value.GetType().Name + "." + value.GetName();
        }

        /// <summary>The exception for a switch that meets a value it does not handle.</summary>
        public static NotImplementedException CreateEnumValueNotImplementedException(this Enum value)
        {
            return new NotImplementedException(string.Format(CultureInfo.InvariantCulture,
                "The value {0} is not implemented.", value.GetQualifiedName()));
        }
    
        /// <summary>The exception for a value that is valid but not supported where it is met.</summary>
        public static NotSupportedException CreateEnumValueNotSupportedException(this Enum value)
        {
            return new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                "The value {0} is not supported.", value.GetQualifiedName()));
        }

        /// <summary>True when the value has any bit of <paramref name="flags"/> set.</summary>
        public static bool IsAnySet(this Enum value, Enum flags)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            if (flags == null)
            {
                throw new ArgumentNullException("flags");
            }

            return (ToBits(value) & ToBits(flags)) != 0;
        }

        private static ulong ToBits(Enum value)
        {
            switch (value.GetTypeCode())
            {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    return unchecked((ulong)Convert.ToInt64(value, CultureInfo.InvariantCulture));
                default:
                    return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
