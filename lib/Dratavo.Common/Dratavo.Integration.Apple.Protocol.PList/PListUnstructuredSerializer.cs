using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Claunia.PropertyList;

namespace Dratavo.Integration.Apple.Protocol.PList
{
    /// <summary>
    /// The values of a property list by key, gathered from every dictionary in it (nested ones and
    /// those inside arrays too), without its structure.
    /// </summary>
    public sealed class PropertyList
    {
        private readonly Dictionary<string, List<string>> _values = new Dictionary<string, List<string>>(StringComparer.Ordinal);

        internal void Add(string key, string value)
        {
            List<string> values;
            if (!_values.TryGetValue(key, out values))
            {
                values = new List<string>();
                _values.Add(key, values);
            }

            values.Add(value);
        }

        /// <summary>The outermost value of the key, or null when no dictionary has it.</summary>
        public string GetValue(string key)
        {
            return GetValues(key).FirstOrDefault();
        }

        /// <summary>Every value of the key at any depth, outer ones first; an array value gives its items.</summary>
        public IEnumerable<string> GetValues(string key)
        {
            List<string> values;
            return _values.TryGetValue(key, out values) ? values.AsReadOnly() : (IEnumerable<string>)new string[0];
        }
    }

    /// <summary>
    /// Reads a property list (XML, binary or ASCII, through plist-cil) into a <see cref="PropertyList"/>.
    /// </summary>
    public static class PListUnstructuredSerializer
    {
        /// <exception cref="ArgumentException">The text is null, empty or not a property list.</exception>
        public static PropertyList Deserialize(string propertyList)
        {
            if (string.IsNullOrWhiteSpace(propertyList))
            {
                throw new ArgumentException("The property list is empty.", "propertyList");
            }

            return Deserialize(Encoding.UTF8.GetBytes(propertyList));
        }

        /// <exception cref="ArgumentException">The data is null, empty or not a property list.</exception>
        public static PropertyList Deserialize(byte[] propertyList)
        {
            if (propertyList == null || propertyList.Length == 0)
            {
                throw new ArgumentException("The property list is empty.", "propertyList");
            }

            NSObject root;
            try
            {
                root = PropertyListParser.Parse(propertyList);
            }
            catch (Exception exception)
            {
                throw new ArgumentException("The data is not a property list: " + exception.Message, "propertyList", exception);
            }

            if (root == null)
            {
                throw new ArgumentException("The data is not a property list.", "propertyList");
            }

            var result = new PropertyList();
            Collect(root, result);
            return result;
        }

        /// <summary>
        /// Breadth first: the keys of a dictionary come before those of the dictionaries inside it, so
        /// the first value of a key is the outermost one.
        /// </summary>
        private static void Collect(NSObject root, PropertyList result)
        {
            var pending = new Queue<NSObject>();
            pending.Enqueue(root);
            while (pending.Count > 0)
            {
                var node = pending.Dequeue();
                var dictionary = node as NSDictionary;
                if (dictionary != null)
                {
                    foreach (var pair in dictionary)
                    {
                        var array = pair.Value as NSArray;
                        if (array != null)
                        {
                            foreach (var item in array)
                            {
                                AddSimple(pair.Key, item, result);
                            }
                        }
                        else
                        {
                            AddSimple(pair.Key, pair.Value, result);
                        }

                        pending.Enqueue(pair.Value);
                    }

                    continue;
                }

                var list = node as NSArray;
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        pending.Enqueue(item);
                    }
                }
            }
        }

        private static void AddSimple(string key, NSObject value, PropertyList result)
        {
            var text = ToText(value);
            if (text != null)
            {
                result.Add(key, text);
            }
        }

        private static string ToText(NSObject value)
        {
            var nsString = value as NSString;
            if (nsString != null)
            {
                return nsString.Content;
            }

            var number = value as NSNumber;
            if (number != null)
            {
                if (number.isBoolean())
                {
                    return number.ToBool() ? "true" : "false";
                }

                return number.isInteger()
                    ? number.ToLong().ToString(CultureInfo.InvariantCulture)
                    : number.ToDouble().ToString("R", CultureInfo.InvariantCulture);
            }

            var date = value as NSDate;
            if (date != null)
            {
                return date.Date.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
            }

            var data = value as NSData;
            if (data != null)
            {
                return Convert.ToBase64String(data.Bytes);
            }

            return null;
        }
    }
}
