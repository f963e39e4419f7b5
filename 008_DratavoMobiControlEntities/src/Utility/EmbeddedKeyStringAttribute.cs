/*
 * Class attribute that names a constants class and can hold a parsed map of extra constants. The
 * three-argument constructor splits its string on ';' into entries and each entry on ',' into a
 * trimmed key and value. A key with no value maps to itself, and a key that is empty or repeats an
 * earlier trimmed key is skipped. E.g. "A, 1; B" gives A→1 and B→B, while "C,1,2" gives C→C.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities.Extensions;
namespace Dratavo.MobiControl.Entities.Utility
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EmbeddedKeyStringAttribute : Attribute
    {
        public EmbeddedKeyStringAttribute()
        {
            ConstantClassName = null;
            ConstantStrings = null;
        }

        public EmbeddedKeyStringAttribute(string constantClassName)
        {
            ConstantStrings = null;
            ConstantClassName = constantClassName;
        }

        public EmbeddedKeyStringAttribute(string constantClassName, string additionalConstants)
        {
            ConstantClassName = constantClassName;

            // Null or empty input leaves ConstantStrings null, as the other constructors do.
            if (!string.IsNullOrEmpty(additionalConstants))
            {
                var constants = additionalConstants.Split(';');
                ConstantStrings = new Dictionary<string, string>();

                constants.ToList().DoForEach(pair =>
                {
                    var keyValue = pair.Split(',');
                    if (keyValue.Length > 0 && !ConstantStrings.ContainsKey(keyValue[0].Trim()) && !string.IsNullOrEmpty(keyValue[0]))
                    {
                        if (keyValue.Length == 2 && !string.IsNullOrEmpty(keyValue[1]))
                        {
                            ConstantStrings.Add(keyValue[0].Trim(), keyValue[1].Trim());
                        }
                        else
                        {
                            ConstantStrings.Add(keyValue[0].Trim(), keyValue[0].Trim());
                        }
                    }
                });
            }
        }

        public string ConstantClassName { get; private set; }

        public IDictionary<string, string> ConstantStrings { get; private set; }

        public string AutoIdKey { get; set; }
    }
}
