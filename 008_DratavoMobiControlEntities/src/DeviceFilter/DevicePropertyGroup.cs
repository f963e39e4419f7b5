namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    /// <summary>
    /// Used to group related properties in the UI
    /// </summary>
    public class DevicePropertyGroup
    {
        /// <summary>
        /// Id is the group type enum, not a database number.
        /// </summary>
        public DevicePropertyGroupType Id { get; set; }
        public string Name { get; set; }
        public bool IsRuleSpecific { get; set; }
    }

}
