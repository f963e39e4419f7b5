using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Dratavo.Utilities.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>The full name of the type, or "null" for null.</summary>
        public static string GetFullName(this Type type)
        {
            return type == null ? "null" : type.FullName ?? type.Name;
        }

        /// <summary>The assembly-qualified name of the type, or "null" for null.</summary>
        public static string GetQualifiedName(this Type type)
        {
            return type == null ? "null" : type.AssemblyQualifiedName ?? type.Name;
        }

        /// <summary>True for Nullable&lt;T&gt;.</summary>
        public static bool IsNullable(this Type type)
        {
            return type != null && Nullable.GetUnderlyingType(type) != null;
        }

        /// <summary>The one attribute of the type <typeparamref name="T"/>, or null; throws when there are several.</summary>
        public static T GetSingleOrDefaultCustomAttribute<T>(this ICustomAttributeProvider provider, bool inherit)
            where T : Attribute
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            return provider.GetCustomAttributes(typeof(T), inherit).Cast<T>().SingleOrDefault();
        }

        public static T GetSingleOrDefaultCustomAttribute<T>(this ICustomAttributeProvider provider)
            where T : Attribute
        {
            return provider.GetSingleOrDefaultCustomAttribute<T>(false);
        }
    
        /// <summary>The converter named by the property's [TypeConverter], else the one of its type.</summary>
        public static TypeConverter GetCustomTypeConverter(this PropertyInfo property)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            var attribute = property.GetSingleOrDefaultCustomAttribute<TypeConverterAttribute>(true);
            if (attribute != null && !string.IsNullOrEmpty(attribute.ConverterTypeName))
            {
                var converterType = Type.GetType(attribute.ConverterTypeName, false);
                if (converterType != null)
                {
                    return (TypeConverter)Activator.CreateInstance(converterType);
                }
            }

            return TypeDescriptor.GetConverter(property.PropertyType);
        }
    }
}
