/*
 * Copies values between an object's properties and a collection of RpaPropertyInfoEntity, using
 * reflection. Properties take part only if they carry RpaPropertyNameAttribute, and that
 * attribute's PropertyName is matched against each entity's Name.Name with
 * RmlConstants.Comparer.PropertyNameComparer. FillRpaPropertyCollectionValues writes object values
 * into the entities as invariant text. FillRpaObjectValues reads the entities back through each
 * property's type converter. GetCustomTypeConverter prefers a converter named by the property's
 * TypeConverterAttribute, such as RpaBooleanConverter, and otherwise uses the default converter
 * for the property type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Honeywell;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public static class RpaConfigSectionExtensions
    {
        /// <summary>
        /// Only entities that match an attributed property are written; other entities and
        /// unattributed properties are left unchanged. Each match stores the value as text and also
        /// records the CLR property name it came from.
        /// </summary>
        public static void FillRpaPropertyCollectionValues<T>(this T sourceRpaObject, IEnumerable<RpaPropertyInfoEntity> targetInfoCollection)
            where T : class
        {
            if (sourceRpaObject == null)
            {
                throw new ArgumentNullException("sourceRpaObject");
            }

            if (targetInfoCollection == null)
            {
                throw new ArgumentNullException("targetInfoCollection");
            }

            // Building the dictionary throws ArgumentException if two entities have names the
            // comparer treats as equal.
            var targetInfoDictionary = targetInfoCollection.ToDictionary(obj => obj.Name.Name, RmlConstants.Comparer.PropertyNameComparer);

            var rpaProperties = sourceRpaObject.GetRpaProperties();

            foreach (var rpaProperty in rpaProperties)
            {
                // The match uses the attribute's PropertyName, not the CLR property name, so the
                // two can differ.
                var propertyInfoEntity = targetInfoDictionary.GetValueOrDefault(rpaProperty.NameAttribute.PropertyName);

                if (propertyInfoEntity != null)
                {
                    var propertyValue = rpaProperty.Property.GetValue(sourceRpaObject, null);

                    propertyInfoEntity.Value = propertyValue.ToStringSafelyInvariant();
                    propertyInfoEntity.PropertyName = rpaProperty.Property.Name;
                }
            }
        }

        /// <summary>
        /// This is the reverse of FillRpaPropertyCollectionValues. A conversion failure, such as
        /// bool.Parse rejecting "yes", throws partway through the loop, and properties already set
        /// keep their new values.
        /// </summary>
        public static void FillRpaObjectValues<T>(this T targetRpaObject, IEnumerable<RpaPropertyInfoEntity> sourceInfoCollection)
            where T : class
        {
            if (targetRpaObject == null)
            {
                throw new ArgumentNullException("targetRpaObject");
            }

            if (sourceInfoCollection == null)
            {
                throw new ArgumentNullException("sourceInfoCollection");
            }

            var sourceInfoDictionary = sourceInfoCollection.ToDictionary(obj => obj.Name.Name, RmlConstants.Comparer.PropertyNameComparer);

            var rpaProperties = targetRpaObject.GetRpaProperties();

            foreach (var rpaProperty in rpaProperties)
            {
                var propertyInfoEntity = sourceInfoDictionary.GetValueOrDefault(rpaProperty.NameAttribute.PropertyName);

                if (propertyInfoEntity != null)
                {
                    var typeConverter = rpaProperty.Property.GetCustomTypeConverter();

                    // This overload converts with a null context and the current culture, which is
                    // why RpaBooleanConverter accepts a null context.
                    var propertyValue = typeConverter.ConvertFrom(propertyInfoEntity.Value);

                    rpaProperty.Property.SetValue(targetRpaObject, propertyValue, null);
                }
            }
        }

        public static RpaPropertyDescriptor[] GetRpaProperties<T>(this T instance)
            where T : class
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }

            // Uses the runtime type rather than T, and public instance properties only. A
            // descriptor is built for every property, then dropped if no name attribute is found.
            return instance.GetType().GetProperties().Select(item => new RpaPropertyDescriptor(item)).Where(item => item.NameAttribute != null).ToArray();
        }

        public static TypeConverter GetCustomTypeConverter(this PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException("propertyInfo");
            }

            // Passing false means only attributes declared directly on this property are found,
            // not ones on an overridden base property.
            var typeConverterAttribute = propertyInfo.GetCustomAttributes<TypeConverterAttribute>(false).FirstOrDefault();

            if (typeConverterAttribute != null)
            {
                // The converter is resolved by the type name stored in the attribute. If that name
                // cannot be resolved, the result is null and the default converter for the
                // property type is used instead.
                var typeConverterType = Type.GetType(typeConverterAttribute.ConverterTypeName);
                if (typeConverterType != null)
                {
                    return (TypeConverter)Activator.CreateInstance(typeConverterType);
                }    
            }

            return TypeDescriptor.GetConverter(propertyInfo.PropertyType);
        }
    }
}
