namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    internal static partial class DeviceConfigurationComparer
    {
        public static bool Compare(DeviceConfigurationSection section1, DeviceConfigurationSection section2)
        {
            var nullResult = CheckBasicEquality(section1, section2);
            if (nullResult != null)
            {
                return (bool)nullResult;
            }

            BaseComparer c;
            if (Comparers.TryGetValue(section1.GetType(), out c))
            {
                return c.Compare(section1, section2);
            }

            throw new NotImplementedException(String.Format("Autogeneration of comparer for type '{0}' is not implemented.", section1.GetType().Name));
        }

        private static bool ComparePrimitives(object obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 == null || obj2 == null)
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        // noOrderAndCount (the name the generated comparers pass): true for lists of primitive values, false for lists of generated types.
        private static bool CompareEnumerables(object obj1, object obj2, bool noOrderAndCount = false)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            var enumerable1 = obj1 as IEnumerable;
            var enumerable2 = obj2 as IEnumerable;

            if (enumerable1 == null || enumerable2 == null)
            {
                return false;
            }

            if (enumerable1.OfType<object>().Count() != enumerable2.OfType<object>().Count())
            {
                return false;
            }

            // Each item of the second list is matched at most once, so repeated items must repeat alike.
            var unmatched = enumerable2.OfType<object>().ToList();
            foreach (var item in enumerable1)
            {
                var comparer = noOrderAndCount
                    ? PrimitivePropertiesComparer.Instance
                    : Comparers[item.GetType()];

                var match = unmatched.FindIndex(i => comparer.Compare(item, i));

                if (match < 0)
                {
                    return false;
                }

                unmatched.RemoveAt(match);
            }

            return true;
        }

        private static bool CompareDictionaries(object obj1, object obj2)
        {
            var items1 = obj1 as IDictionary;
            var items2 = obj2 as IDictionary;

            if (ReferenceEquals(items1, items2))
            {
                return true;
            }

            if (items1 == null || items2 == null)
            {
                return false;
            }

            if (items1.Count != items2.Count)
            {
                return false;
            }

            foreach (DictionaryEntry pair in items1)
            {
                if (!items2.Contains(pair.Key))
                {
                    return false;
                }

                if (!Equals(items2[pair.Key], pair.Value))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool CompareAbstracts(object obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 == null || obj2 == null)
            {
                return false;
            }

            if (obj1.GetType() != obj2.GetType())
            {
                return false;
            }

            var comparer = Comparers[obj1.GetType()];
            return comparer.Compare(obj1, obj2);
        }

        private static bool CompareComplex(object obj1, object obj2)
        {
            var nullResult = CheckBasicEquality(obj1, obj2);
            if (nullResult != null)
            {
                return (bool) nullResult;
            }

            var comparer = Comparers[obj1.GetType()];
            return comparer.Compare(obj1, obj2);
        }

        private static bool? CheckBasicEquality(object obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 == null || obj2 == null)
            {
                return false;
            }

            if (obj1.GetType() != obj2.GetType())
            {
                return false;
            }

            return null;
        }
    }
}
