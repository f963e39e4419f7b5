namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    /// <summary>
    /// A device a profile is assigned to, named by its device id (written from Target's use: the repo lacks it)
    /// </summary>
    public class TargetDevice : IEquatable<TargetDevice>
    {
        public TargetDevice(string deviceId)
        {
            DeviceId = deviceId;
        }

        public string DeviceId { get; private set; }

        public bool Equals(TargetDevice other)
        {
            return other != null && string.Equals(DeviceId, other.DeviceId);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TargetDevice);
        }

        public override int GetHashCode()
        {
            return DeviceId == null ? 0 : DeviceId.GetHashCode();
        }
    }
}
