/*
 * Records one configuration's status: its CLR type, state, nullable timestamp, command Guid and
 * non-nullable last-update time.
 */
namespace Dratavo.MobiControl.Entities
{
    using System;

    public class DeviceConfigurationStatus
    {
        public Type ConfigurationType { get; set; }
        public DeviceConfigurationState State { get; set; }
        public DateTime? Timestamp { get; set; }
        public Guid CommandId { get; set; }
        public DateTime LastUpdate { get; set; }
    }
}
