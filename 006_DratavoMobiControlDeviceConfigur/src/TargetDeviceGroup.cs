namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    /// <summary>
    /// A device group a profile is assigned to, named by its path (written from Target's use: the repo lacks it)
    /// </summary>
    public class TargetDeviceGroup : IEquatable<TargetDeviceGroup>
    {
        public TargetDeviceGroup(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public bool Equals(TargetDeviceGroup other)
        {
            return other != null && string.Equals(Path, other.Path);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TargetDeviceGroup);
        }

        public override int GetHashCode()
        {
            return Path == null ? 0 : Path.GetHashCode();
        }
    }
}
