/*
 * Describes report parameters: ParameterInfo gives a parameter's name, prompt and field type, and
 * lists the display-name/value pairs it offers as DiscreteValue items.
 */
namespace Dratavo.MobiControl.Entities.Reporting
{
    using System.Collections.Generic;

    public class DiscreteValue
    {
        public string DisplayName { get; set; }
        public string Value { get; set; }
    }

    public class ParameterInfo
    {
        public string Name { get; set; }
        public string Prompt { get; set; }
        public string FieldType { get; set; }
        public IEnumerable<DiscreteValue> Values { get; set; }
        public bool AllowMultiple { get; set; }
        public bool AllowNull { get; set; }
    }
}
