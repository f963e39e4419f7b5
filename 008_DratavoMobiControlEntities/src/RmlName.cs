/*
 * Describes a named setting by group, name, data type, unit, description and default value, all as
 * strings.
 */
namespace Dratavo.MobiControl.Entities
{
    public class RmlName
    {
        public string GroupName { get; set; }

        public string Name { get; set; }

        public string DataType { get; set; }

        public string Unit { get; set; }

        public string Description { get; set; }

        public string DefaultValue { get; set; }
    }
}
