/*
 * Holds a label's type and label ids, origin, type name, value and inherited flag, plus three
 * override fields.
 */
namespace Dratavo.MobiControl.Entities.Label
{
    public class Label
    {
        public int LabelTypeId { get; set; }

        public int LabelId { get; set; }

        public string OriginLogicalId { get; set; }

        public string OriginName { get; set; }

        public string TypeName { get; set; }

        public string Value { get; set; }

        public bool IsInherited { get; set; }

        /// <summary>
        /// Typed as object, unlike Value, so callers must cast it.
        /// </summary>
        public object ValueOverride { get; set; }

        public string LogicalIdOverride { get; set; }

        public string GroupOverride { get; set; }
    }
}
