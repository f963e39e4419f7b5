/*
 * Maps each device property value type to the CLR types it accepts and to one default CLR type,
 * then converts or compares raw values through those maps. The static constructor fills four
 * dictionaries once with AddMapping. It then checks that every enum value has entries, so any gap
 * fails type initialization. IsCompatibleWith and IsValidValue decide whether a value's type is
 * accepted. ConvertValue runs that check, then converts to the default type, reading date strings
 * with fixed invariant formats. IsEqual converts a device-reported value the same way before
 * comparing it with a stored DevicePropertyValue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dratavo.Diagnostics;
using Dratavo.MobiControl;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    public static class DevicePropertyHelper
    {
        /// <summary>
        /// Renders a rejected value for the ConvertValue error message, including non-public
        /// members and the runtime type, with members sorted.
        /// </summary>
        private static readonly ToPropertyStringOptions DefaultToPropertyStringOptions = new ToPropertyStringOptions
        {
            IncludeNonPublicMembers = true,
            RenderRootActualType = true,
            RenderComplexProperties = true,
            SortMembersAlphabetically = true
        };

        /// <summary>
        /// TryParseExact tries these in order. A time zone suffix or surrounding whitespace matches
        /// none of them, and a date-only string yields midnight.
        /// </summary>
        private static readonly string[] ValidDateTimeFormats = new[]
        {
            @"yyyy-MM-dd'T'HH:mm:ss.fff",
            @"yyyy-MM-dd'T'HH:mm:ss",
            @"yyyy-MM-dd'T'HH:mm",
            @"yyyy-MM-dd"
        };

        #region Static constructor

        /// <summary>
        /// Forward map from each property type to every CLR type it accepts; only AddMapping fills
        /// it.
        /// </summary>
        private static readonly Dictionary<DevicePropertyValueType, HashSet<Type>> TypeToSystemTypesMap =
            new Dictionary<DevicePropertyValueType, HashSet<Type>>();

        /// <summary>
        /// One CLR type per property type, the target of every conversion.
        /// </summary>
        private static readonly Dictionary<DevicePropertyValueType, Type> TypeToDefaultSystemTypeMap =
            new Dictionary<DevicePropertyValueType, Type>();

        /// <summary>
        /// Reverse map used by GetPropertyTypes; one CLR type can belong to several property types,
        /// e.g. int to both Decimal and Ordinal.
        /// </summary>
        private static readonly Dictionary<Type, HashSet<DevicePropertyValueType>> SystemTypeToTypesMap =
            new Dictionary<Type, HashSet<DevicePropertyValueType>>();

        private static readonly Dictionary<Type, DevicePropertyValueType> SystemTypeToDefaultTypeMap =
            new Dictionary<Type, DevicePropertyValueType>();

        /// <summary>
        /// Field initializers run before this body, so the maps exist when AddMappings fills them.
        /// An exception here makes every later use of the class fail with
        /// TypeInitializationException.
        /// </summary>
        static DevicePropertyHelper()
        {
            AddMappings();
            ValidateMappings();
        }

        #endregion // Static constructor

        /// <summary>
        /// Returns true for the same reference, including both sides null, and false when only one
        /// side is null. Otherwise the stored property type must accept the raw value, which is
        /// then converted to that type's default CLR type so the boxed types match. Example: a
        /// stored Ordinal 5L and a reported int 5 become 5L.Equals(5L), which is true, whereas
        /// comparing the two boxes directly gives false.
        /// </summary>
        public static bool IsEqual( this DevicePropertyValue propertyValue, object value, IProgramTrace programTrace )
        {
            if ( propertyValue == null )
                throw new ArgumentNullException( "propertyValue" );

            if ( programTrace == null )
                throw new ArgumentNullException( "programTrace" );

            if ( ReferenceEquals( value, propertyValue.Value ) )
                return true;

            if ( value == null || propertyValue.Value == null )
                return false;

            var propertyType = propertyValue.Descriptor.PropertyType;

            // A type mismatch is logged as an error and reported as not equal instead of being
            // thrown.
            if ( !IsValidValue( propertyType, value ) )
            {
                var message = string.Format(
                    CultureInfo.InvariantCulture,
                    "[{0}] Properties have different types. Property name '{1}', database side type '{2}', device side type '{3}'",
                    MethodBase.GetCurrentMethod().GetQualifiedName(),
                    propertyValue.Descriptor.Name.Value,
                    propertyValue.Descriptor.PropertyType,
                    value.GetType() );

                programTrace.Write( TraceLevel.Error, "PrinterAdministration", message );

                // Explicitly say to developer that it's OK if the method returns false.
                return false;
            }

            // An accepted type can still fail to convert, e.g. "abc" for Ordinal or a malformed
            // date string. That failure is rethrown as ArgumentException with the original as the
            // inner exception.
            try
            {
                var convertedValue = ConvertValueInternal( value, propertyValue.Descriptor.PropertyType );

                return convertedValue.Equals( propertyValue.Value );
            }
            catch ( Exception ex )
            {
                var message = string.Format(
                    CultureInfo.InvariantCulture,
                    "[{0}] Internal error: cannot check if the properties are equal. Property name '{1}', database side type '{2}', device side type '{3}'",
                    MethodBase.GetCurrentMethod().GetQualifiedName(),
                    propertyValue.Descriptor.Name.Value,
                    propertyValue.Descriptor.PropertyType,
                    value.GetType() );

                throw new ArgumentException( message, ex );
            }
        }

        /// <summary>
        /// Nullable types are unwrapped first, so int? is accepted wherever int is. Otherwise the
        /// type must equal a mapped type exactly; base types and implicit conversions are not
        /// considered.
        /// </summary>
        public static bool IsCompatibleWith( this DevicePropertyValueType propertyType, Type systemType )
        {
            propertyType.EnsureDefined();

            if ( systemType == null )
                throw new ArgumentNullException( "systemType" );

            var supportedSystemTypes = TypeToSystemTypesMap.GetValueOrDefault( propertyType );

            if ( supportedSystemTypes == null )
                throw new NotImplementedException( "Unexpected property type ({0}).".FormatInvariant( propertyType ) );

            var actualSystemType = systemType;

            if ( actualSystemType.IsNullable() )
                actualSystemType = Nullable.GetUnderlyingType( actualSystemType ).EnsureNotNull();

            return supportedSystemTypes.Contains( actualSystemType );
        }

        public static bool IsValidValue( this DevicePropertyValueType propertyType, object propertyValue )
        {
            // Null is valid for every property type, so it is stored and converted as null.
            return propertyValue == null || propertyType.IsCompatibleWith( propertyValue.GetTypeSafely() );
        }
        
        /// <summary>
        /// Each call returns a new array, so callers cannot change the map. The element order comes
        /// from a HashSet and is unspecified.
        /// </summary>
        public static Type[] GetSystemTypes( this DevicePropertyValueType propertyType )
        {
            propertyType.EnsureDefined();

            var systemTypes = TypeToSystemTypesMap.GetValueOrDefault( propertyType );

            if ( systemTypes == null )
                throw new NotImplementedException( "Unexpected property type ({0}).".FormatInvariant( propertyType ) );

            return systemTypes.ToArray();
        }

        public static Type GetDefaultSystemType( this DevicePropertyValueType propertyType )
        {
            propertyType.EnsureDefined();

            var systemType = TypeToDefaultSystemTypeMap.GetValueOrDefault( propertyType );

            if ( systemType == null )
                throw new NotImplementedException( "Unexpected property type ({0}).".FormatInvariant( propertyType ) );

            return systemType;
        }

        /// <summary>
        /// Exact lookup with no Nullable unwrapping, unlike IsCompatibleWith. typeof(string) gives
        /// DateTime, Decimal, Ordinal and String, while typeof(int?) throws ArgumentException.
        /// </summary>
        public static DevicePropertyValueType[] GetPropertyTypes( Type systemType )
        {
            if ( systemType == null )
                throw new ArgumentNullException( "systemType" );

            HashSet<DevicePropertyValueType> propertyTypes;

            if ( !SystemTypeToTypesMap.TryGetValue( systemType, out propertyTypes ) )
            {
                throw new ArgumentException(
                    "There is no property type defined for the system type '{0}'.".FormatInvariant( systemType.GetQualifiedName() ),
                    "systemType" );
            }

            return propertyTypes.ToArray();
        }

        /// <summary>
        /// Only types registered as a default resolve. typeof(long) gives Ordinal, but typeof(int)
        /// throws NotImplementedException even though two property types accept int.
        /// </summary>
        public static DevicePropertyValueType GetDefaultPropertyType( Type systemType )
        {
            if ( systemType == null )
                throw new ArgumentNullException( "systemType" );

            DevicePropertyValueType propertyType;

            if ( !SystemTypeToDefaultTypeMap.TryGetValue( systemType, out propertyType ) )
            {
                throw new NotImplementedException(
                    "There is no property type defined for the system type '{0}'.".FormatInvariant( systemType.GetQualifiedName() ) );
            }

            return propertyType;
        }

        /// <summary>
        /// Validates before converting, so an incompatible type fails with ArgumentException. A
        /// FormatException or other conversion error from an accepted type propagates unchanged,
        /// and null returns null.
        /// </summary>
        public static object ConvertValue( object propertyValue, DevicePropertyValueType propertyType )
        {
            if ( !propertyType.IsValidValue( propertyValue ) )
            {
                var message = "Invalid property value ({{{0}}}) for the property type '{1}'.".FormatInvariant(
                    propertyValue.ToPropertyString( DefaultToPropertyStringOptions ), propertyType.GetName() );
                throw new ArgumentException( message, "propertyValue" );
            }
            
            return ConvertValueInternal( propertyValue, propertyType );
        }

        private static object ConvertValueInternal( object propertyValue, DevicePropertyValueType propertyType )
        {
            if ( propertyValue == null )
                return null;

            var toSystemType = GetDefaultSystemType( propertyType );
            
            // Date strings go through the fixed formats instead of Convert.ChangeType. A DateTime
            // input skips this branch and passes through ChangeType as is.
            if ( toSystemType == typeof( DateTime ) )
            {
                var stringValue = propertyValue as string;

                if ( stringValue != null )
                    return ConvertStringToDateTime( stringValue );
            }

            // The invariant culture keeps string parsing independent of the thread culture: "1.5"
            // for Decimal gives 1.5m, and "12" for Ordinal gives 12L.
            return Convert.ChangeType( propertyValue, toSystemType, CultureInfo.InvariantCulture );
        }

        private static object ConvertStringToDateTime( string stringValue )
        {
            DateTime value;

            // DateTimeStyles.None leaves the kind unspecified, with no shift to local or universal
            // time.
            var success = DateTime.TryParseExact( stringValue, ValidDateTimeFormats, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out value );

            if ( !success )
                throw new FormatException( "The string representation of a date and time value does not match any valid format." );

            return value;
        }

        /// <summary>
        /// Registers one accepted pair in both directions, and the HashSets ignore a repeated pair.
        /// The defaults use Dictionary.Add, so a second default for the same property type or CLR
        /// type throws during type initialization.
        /// </summary>
        private static void AddMapping<TSystemType>( DevicePropertyValueType propertyType, bool isDefault = false )
        {
            var systemType = typeof( TSystemType );

            var supportedSystemTypes = TypeToSystemTypesMap.GetOrCreateValue( propertyType );
            supportedSystemTypes.Add( systemType );

            var supportedTypes = SystemTypeToTypesMap.GetOrCreateValue( systemType );
            supportedTypes.Add( propertyType );

            if ( isDefault )
            {
                TypeToDefaultSystemTypeMap.Add( propertyType, systemType );
                SystemTypeToDefaultTypeMap.Add( systemType, propertyType );
            }
        }

        private static void AddMappings()
        {
            // Boolean
            AddMapping<bool>( DevicePropertyValueType.Boolean, true );

            // DateTime
            AddMapping<DateTime>( DevicePropertyValueType.DateTime, true );
            // Device-side clients may still report date and time values as strings.
            AddMapping<string>( DevicePropertyValueType.DateTime );

            // Decimal
            AddMapping<decimal>( DevicePropertyValueType.Decimal, true );
            // Decimal also accepts double, float, the integer types below and strings, all
            // converted to decimal.
            AddMapping<double>( DevicePropertyValueType.Decimal );
            AddMapping<float>( DevicePropertyValueType.Decimal );
            AddMapping<ulong>( DevicePropertyValueType.Decimal );
            AddMapping<long>( DevicePropertyValueType.Decimal );
            AddMapping<uint>( DevicePropertyValueType.Decimal );
            AddMapping<int>( DevicePropertyValueType.Decimal );
            AddMapping<ushort>( DevicePropertyValueType.Decimal );
            AddMapping<short>( DevicePropertyValueType.Decimal );
            AddMapping<byte>( DevicePropertyValueType.Decimal );
            AddMapping<sbyte>( DevicePropertyValueType.Decimal );
            // A non-numeric string passes the compatibility check and fails only when converted.
            AddMapping<string>( DevicePropertyValueType.Decimal );

            // Ordinal
            AddMapping<long>( DevicePropertyValueType.Ordinal, true );
            // Ordinal accepts the integer types up to uint, plus strings, and converts them to
            // long; ulong is accepted only for Decimal.
            AddMapping<uint>( DevicePropertyValueType.Ordinal );
            AddMapping<int>( DevicePropertyValueType.Ordinal );
            AddMapping<ushort>( DevicePropertyValueType.Ordinal );
            AddMapping<short>( DevicePropertyValueType.Ordinal );
            AddMapping<byte>( DevicePropertyValueType.Ordinal );
            AddMapping<sbyte>( DevicePropertyValueType.Ordinal );
            AddMapping<string>( DevicePropertyValueType.Ordinal );

            // String
            AddMapping<string>( DevicePropertyValueType.String, true );
        }

        /// <summary>
        /// Every enum value is checked against all four maps. An enum member added without mappings
        /// or without a default therefore stops the class from initializing.
        /// </summary>
        private static void ValidateMappings()
        {
            var allTypes = EnumHelper.GetAllValues<DevicePropertyValueType>();

            foreach ( var devicePropertyType in allTypes )
            {
                if ( !TypeToSystemTypesMap.ContainsKey( devicePropertyType ) ||
                     !SystemTypeToTypesMap.Values.Any( obj => obj.Contains( devicePropertyType ) ) )
                    throw new InvalidOperationException(
                        "The mapping is missing for the property type '{0}'.".FormatInvariant( devicePropertyType.GetName() ) );

                // A default is required in both directions because ConvertValueInternal relies on
                // GetDefaultSystemType.
                if ( !TypeToDefaultSystemTypeMap.ContainsKey( devicePropertyType ) ||
                     !SystemTypeToDefaultTypeMap.Values.Contains( devicePropertyType ) )
                    throw new InvalidOperationException(
                        "The mapping of defaults is missing for the property type '{0}'.".FormatInvariant(
                            devicePropertyType.GetName() ) );
            }
        }
    }
}
