/*
 * Maps objects to and from a flat key string by reflection: ToKeyString walks the public
 * properties of a type marked with EmbeddedKeyStringAttribute into a name-to-text dictionary that
 * KeyString.Create turns into one string, and FromKeyString parses such a string back with
 * KeyString.Parse and fills a new instance. Only properties carrying KeyStringConstAttribute get a
 * key, built by GetKeyName from KeyName or the property name plus an optional numeric index.
 * Nested objects are encoded recursively as their own key string, while items of a collection are
 * flattened into the same dictionary with indexes 1, 2, 3 and so on. Both directions must agree on
 * key names and on the backtick character, or values written by one side are not found by the
 * other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dratavo.Cryptography;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Extensions
{
    /// <summary>
    /// Extension methods to support mapping an entity-object to a key string dictionary and back.
    /// </summary>
    public static class KeyStringObjectExtension
    {
        /// <summary>
        /// Converts an object to key string.
        /// </summary>
        /// <param name="entity">object to be transformed</param>
        /// <returns>Key string of entity</returns>
        public static string ToKeyString(this object entity)
        {
            // A null index means top-level properties get keys without a numeric suffix.
            return ToKeyString(entity, null);
        }

        /// <summary>
        /// Converts an object to key string.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public static string ToKeyString(this object entity, int? index)
        {
            // A null entity yields an empty string, which FromKeyString turns back into a
            // default-constructed instance.
            if (entity != null)
            {
                var keys = new Dictionary<string, string>();
                // Two properties that produce the same key name make Dictionary.Add throw
                // ArgumentException.
                AddToDictionary(entity, keys, index);
                return KeyString.Create(keys, '`');
            }
            return string.Empty;
        }

        /// <summary>
        /// Parses the parameter into a <typeparamref name="T"/> type object.
        /// </summary>
        /// <typeparam name="T">Return type.</typeparam>
        /// <param name="value">The value to be deserialized into c# object.</param>
        /// <returns>An object populated from the string.</returns>
        public static T FromKeyString<T>(this string value) where T : class
        {
            // T needs a public parameterless constructor; Activator.CreateInstance throws
            // MissingMethodException otherwise.
            var entity = (T)Activator.CreateInstance(typeof(T));

            // When value.IsNullOrEmpty() is true, parsing is skipped and the freshly constructed
            // instance is returned unchanged.
            if (!value.IsNullOrEmpty())
            {
                IDictionary<string, string> keys = KeyString.Parse(value, '`');
                // The result of PopulateInstance, whether any key matched, is ignored here, so a
                // string with none of T's keys still yields a default instance.
                PopulateInstance(entity, keys, null);
            }

            return entity;
        }

        /// <summary>
        /// Populate dictionary with the properties of the <paramref name="entity"/> containing <paramref name="index"/> which indicates the position in the array.
        /// </summary>
        /// <param name="entity">entity for which keys calculated.</param>
        /// <param name="keys">placeholder for scanned values.</param>
        /// <param name="index">position in the array</param>
        private static void AddToDictionary(object entity, Dictionary<string, string> keys, int? index)
        {
            // Only types carrying EmbeddedKeyStringAttribute contribute keys; for any other type
            // nothing is added to the dictionary.
            var attr = entity.GetType().GetCustomAttributes(typeof(EmbeddedKeyStringAttribute), false).FirstOrDefault();

            if (attr != null)
            {
                var props = entity.GetType().GetProperties();
                if (props.Any())
                {
                    foreach (var p in props)
                    {
                        // Write-only properties are skipped because their value cannot be read.
                        if (p.CanRead)
                        {
                            var keyname = GetKeyName(p, index);
                            // Properties without KeyStringConstAttribute get an empty key name
                            // from GetKeyName and are left out.
                            if (!keyname.IsNullOrEmpty())
                            {
                                // Legacy-encoded bools are written as "1" or "0"; with
                                // NonLegacyBooleanEncoding set they fall through to the last
                                // branch and are written with ToString, e.g. "True".
                                if (p.PropertyType == typeof(bool) && IsBoolLegacyEncoded(p))
                                {
                                    var boolValue = p.GetValue(entity, null);
                                    keys.Add(keyname, (bool)boolValue ? "1" : "0");
                                }
                                else if (p.PropertyType.IsClass)
                                {
                                    var val = p.GetValue(entity, null);
                                    // A null reference value adds no key, so on reading the
                                    // property keeps whatever its constructor set.
                                    if (val != null)
                                    {
                                        // A non-string object property is stored as a complete
                                        // nested key string under one key, with no index passed
                                        // down, and PopulateInstance decodes it the same way.
                                        if (p.PropertyType != typeof(string))
                                        {
                                            keys.Add(keyname, ToKeyString(val));
                                        }
                                        else
                                        {
                                            // A [Secure] string is stored encoded.
                                            var isSecure = p.GetCustomAttributes(typeof(SecureAttribute), false).FirstOrDefault() != null;
                                            // The pairing matters: PopulateInstance calls
                                            // SimpleEncoder.Decrypt for properties with the same
                                            // attribute.
                                            keys.Add(keyname, isSecure ? SimpleEncoder.Encrypt((string)val) : (string)val);
                                        }
                                    }
                                }
                                else if (p.PropertyType.IsEnum)
                                {
                                    var val = p.GetValue(entity, null);
                                    if (val != null)
                                    {
                                        // Enums are stored as their underlying integer, e.g. a
                                        // member whose number is 2 becomes "2".
                                        keys.Add(keyname, Convert.ChangeType(val, Enum.GetUnderlyingType(p.PropertyType)).ToString());
                                    }
                                }
                                else if (p.PropertyType.IsGenericType && (Nullable.GetUnderlyingType(p.PropertyType) == null || p.GetValue(entity, null) == null))
                                {
                                    var val = p.GetValue(entity, null);
                                    var col = (IEnumerable)val;
                                    var count = 1;
                                    // Whether the collection is secure is read from the attributes
                                    // of the property's type.
                                    var isSecure = p.PropertyType.GetCustomAttributes(typeof(SecureAttribute), false).FirstOrDefault() != null;

                                    // type of IEnumerable<T>, IList<T>, List<T> where T:class
                                    if (col != null)
                                    {
                                        foreach (var o in col)
                                        {
                                            if (isSecure)
                                            { // secure collection of secure strings
                                                // Secure items: strings are used directly, other
                                                // objects become their own key string, and non-empty
                                                // results are encrypted, each stored under the key
                                                // name plus its 1-based position.
                                                var val1 = o as string ?? ToKeyString(o);
                                                if (!string.IsNullOrEmpty(val1))
                                                {
                                                    val1 = SimpleEncoder.Encrypt(val1);
                                                }
                                                
                                                keys.Add(string.Concat(keyname, count), val1); // type of secure string
                                            }
                                            else
                                            { // type of basic string
                                                var val1 = o as string;
                                                if (val1 != null)
                                                {
                                                    keys.Add(string.Concat(keyname, count), val1); // type of string
                                                }
                                                else
                                                {
                                                    // Non-string items are flattened: the item's own
                                                    // properties are added with its position as suffix,
                                                    // e.g. a Host property of the second item becomes
                                                    // Host2, and the collection's key name is not used
                                                    // for them.
                                                    AddToDictionary(o, keys, count);
                                                }
                                            }
                                            
                                            // count ends one past the number of items, e.g. 4
                                            // after three items.
                                            count++;
                                        }
                                    }

                                    // Secure collections get no count entry.
                                    if (!isSecure)
                                    {
                                        // adding keys with index added
                                        var countKeyName = keyname;
                                        var catAttr =
                                           p.GetCustomAttributes(typeof(KeyStringConstAttribute), false).
                                           FirstOrDefault() as KeyStringConstAttribute;
                                        if (catAttr != null)
                                        {
                                            if (!string.IsNullOrEmpty(catAttr.ArrayCountName))
                                                countKeyName = catAttr.ArrayCountName;
                                        }

                                        // The count entry is written only when the collection had
                                        // items, under ArrayCountName if the attribute gives one,
                                        // otherwise under the collection's key name; three items
                                        // give "3".
                                        if (count > 1)
                                            keys.Add(countKeyName, (count - 1).ToString(CultureInfo.InvariantCulture));
                                    }
                                }
                                else
                                {
                                    // All remaining properties, such as numbers, non-legacy bools
                                    // or a Nullable<T> with a value, are written with ToString and
                                    // encrypted when marked secure.
                                    var val = p.GetValue(entity, null).ToString();

                                    var isSecure = p.GetCustomAttributes(typeof(SecureAttribute), false).FirstOrDefault() != null;
                                    if (isSecure) // type of secure string
                                    {
                                        val = SimpleEncoder.Encrypt(val);
                                    }

                                    keys.Add(keyname, val);
                                }
                            }
                        }
                    }
                }

                // auto id save - only for embedded entity
                var ep = attr.GetType().GetProperty("AutoIdKey");
                {
                    // Each call for a type whose attribute sets AutoIdKey stores a new Guid under
                    // that key, so encoding the same object twice gives different strings; the
                    // indexer overwrites instead of throwing if a property already used that key.
                    var epv = ep.GetValue(attr, null);
                    if (epv != null)
                    {
                        keys[epv.ToString()] = Guid.NewGuid().ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Populates the properties of <paramref name="entity"/> object from the <paramref name="keys"/> dictionary.
        /// </summary>
        /// <param name="entity">entity to be populated.</param>
        /// <param name="keys">keys used to populate <paramref name="entity"/>.</param>
        /// <param name="objectIndex">position of object in array</param>
        /// <returns>true if any of the <paramref name="entity"/> were found in <paramref name="keys"/>.</returns>
        private static bool PopulateInstance(object entity, IDictionary<string, string> keys, int? objectIndex)
        {
            // found turns true once any property's key or count key is present; the collection
            // loop below relies on it to know when the indexed items run out.
            var found = false;
            var attr = entity.GetType().GetCustomAttributes(typeof(EmbeddedKeyStringAttribute), false).FirstOrDefault();
            
            if (attr != null)
            {
                var props = entity.GetType().GetProperties();
                if (props.Any())
                {
                    foreach (var p in props)
                    {
                        // Read-only properties are skipped, so values stored for them are ignored
                        // on reading.
                        if (p.CanWrite)
                        {
                            var keyname = GetKeyName(p, objectIndex);
                            // The count key mirrors AddToDictionary, ArrayCountName when set,
                            // otherwise the key name, so a collection is recognised by its count
                            // entry even though its items sit under indexed keys.
                            var countKeyName = keyname;

                            var catAttr =
                                p.GetCustomAttributes(typeof (KeyStringConstAttribute), false).FirstOrDefault() 
                                    as KeyStringConstAttribute;
                            if (catAttr != null)
                            {
                                if (!string.IsNullOrEmpty(catAttr.ArrayCountName))
                                    countKeyName = catAttr.ArrayCountName;
                            }

                            if (!keyname.IsNullOrEmpty())
                            {
                                // Properties with neither key present keep the value the
                                // constructor gave them.
                                if (keys.ContainsKey(keyname) || keys.ContainsKey(countKeyName))
                                {
                                    found = true;

                                    if (p.PropertyType == typeof(bool) && IsBoolLegacyEncoded(p))
                                    {
                                        // Any stored text other than "0" reads as true.
                                        p.SetValue(entity, keys[keyname] != "0", null);
                                    }
                                    else if (p.PropertyType.IsEnum)
                                    {
                                        // Enum.Parse accepts both the numeric form written by
                                        // AddToDictionary and a member name.
                                        p.SetValue(entity, Enum.Parse(p.PropertyType, keys[keyname]), null);
                                    }
                                    else if (p.PropertyType.IsGenericType)
                                    {
                                        // Only properties declared exactly as IEnumerable<T> are
                                        // rebuilt, as a List<T>; other generic property types such
                                        // as List<T> or Nullable<T> are left unset even though
                                        // found is true.
                                        if (p.PropertyType.GetGenericTypeDefinition() ==
                                            typeof(IEnumerable<>)) // type of IEnumerable<T>
                                        {
                                            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(p.PropertyType.GetGenericArguments()));
                                            var count = 1;

                                            // for arrays type of class T
                                            var type = p.PropertyType.GetGenericArguments().FirstOrDefault();
                                            if (type.IsClass && type != typeof(string))
                                            {
                                                // type of T

                                                var o = Activator.CreateInstance(type);
                                                // Items are read with indexes 1, 2, 3 and so on; the
                                                // loop stops at the first index for which a fresh T
                                                // matches no key, e.g. keys Host1 and Host2 give two
                                                // items and the attempt with index 3 ends it.
                                                while (PopulateInstance(o, keys, count))
                                                {
                                                    list.Add(o);
                                                    count++;
                                                    o = Activator.CreateInstance(type);
                                                }
                                            }
                                            else
                                            {
                                                // type of secure string or string
                                                var key = string.Concat(keyname, count);
                                                // String items are read from the key name plus 1,
                                                // plus 2 and so on until a position is missing, and
                                                // are added as the stored text.
                                                while (keys.ContainsKey(key))
                                                {
                                                    list.Add(keys[key]);
                                                    count++;
                                                    key = string.Concat(keyname, count);
                                                }
                                            }

                                            p.SetValue(entity, list, null);
                                        }
                                    }
                                    else
                                    {
                                        var key = keys[keyname];

                                        // Secure values are decrypted before conversion, reversing
                                        // the Encrypt in AddToDictionary.
                                        if (p.GetCustomAttributes(typeof(SecureAttribute), false).FirstOrDefault() != null)
                                        {
                                            // type of secure string
                                            key = SimpleEncoder.Decrypt(key);
                                        }

                                        // Nested objects are parsed from their own key string; an
                                        // empty stored value still assigns a default-constructed
                                        // instance, not null.
                                        if (p.PropertyType.IsClass && p.PropertyType != typeof(string))
                                        {
                                            var nested = Activator.CreateInstance(p.PropertyType);
                                            if (!key.IsNullOrEmpty())
                                            {
                                                PopulateInstance(nested, KeyString.Parse(key, '`'), null);
                                            }
                                            p.SetValue(entity, nested, null);
                                        }
                                        else
                                        {
                                            // Other values are converted from text with
                                            // Convert.ChangeType, e.g. "42" into an int property;
                                            // text that does not parse throws FormatException.
                                            p.SetValue(entity, Convert.ChangeType(key, p.PropertyType), null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Returns KeyStringConstAttribute.KeyName, or the property name when KeyName is empty,
        /// followed by the index if one is given, e.g. KeyName "Port" with index 2 gives "Port2";
        /// without the attribute it returns an empty string, which both directions treat as
        /// skipping the property.
        /// </summary>
        private static string GetKeyName(PropertyInfo property, int? index)
        {
            var keyAttr = property.GetCustomAttributes(typeof(KeyStringConstAttribute), false).FirstOrDefault();
            if (keyAttr != null)
            {
                var prop = keyAttr.GetType().GetProperty("KeyName");
                var keyName = prop.GetValue(keyAttr, null).ToString();

                var actualKeyName = string.IsNullOrEmpty(keyName) ? property.Name : keyName;
                if (!string.IsNullOrEmpty(actualKeyName) && index != null)
                {
                    actualKeyName = actualKeyName + index.Value;
                }

                return actualKeyName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns true, meaning "1"/"0" encoding, unless the property's KeyStringConstAttribute
        /// has NonLegacyBooleanEncoding set to true; a property without the attribute also counts
        /// as legacy.
        /// </summary>
        private static bool IsBoolLegacyEncoded(PropertyInfo property)
        {
            var keyAttr = property.GetCustomAttributes(typeof(KeyStringConstAttribute), false).FirstOrDefault();
            if (keyAttr != null)
            {
                var prop = keyAttr.GetType().GetProperty("NonLegacyBooleanEncoding");
                var nonLegacyBool = prop.GetValue(keyAttr, null);
                return nonLegacyBool == null || (bool)nonLegacyBool == false;
            }
            return true;
        }
    }
}
