namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using Dratavo.MobiControl.DeviceConfiguration.Model;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePayloadStatusChange : Change<DevicePayloadStatus>
    {
        public DevicePayloadStatusChange(DevicePayloadStatus devicePayloadStatusOldValue, DevicePayloadStatus devicePayloadStatusNewValue, Change<PayloadInstallationStatus> statusChange)
            : base(devicePayloadStatusOldValue, devicePayloadStatusNewValue, ChangeType.Modified)
        {
            StatusChange = statusChange;
        }
        private DevicePayloadStatusChange(DevicePayloadStatus devicePayloadStatusOldValue, DevicePayloadStatus devicePayloadStatusNewValue, ChangeType changeType)
            : base(devicePayloadStatusOldValue, devicePayloadStatusNewValue, changeType)
        {
            StatusChange = Change<PayloadInstallationStatus>.Empty;
        }
        public static DevicePayloadStatusChange CreateAsAdded(DevicePayloadStatus devicePayloadStatus)
        {
            return new DevicePayloadStatusChange(null, devicePayloadStatus, ChangeType.Added);
        }
        public static DevicePayloadStatusChange CreateAsRemoved(DevicePayloadStatus devicePayloadStatus)
        {
            return new DevicePayloadStatusChange(devicePayloadStatus, null, ChangeType.Deleted);
        }
        public Change<PayloadInstallationStatus> StatusChange { get; private set; }
    }
}
