using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class PackagePayloadDependencyChange : Change<PackagePayloadDependency>
	{
		public PackagePayloadDependencyChange(PackagePayloadDependency packagePayloadDependencyOldValue, PackagePayloadDependency packagePayloadDependencyNewValue, Change<int> idChange)
			: base(packagePayloadDependencyOldValue, packagePayloadDependencyNewValue, ChangeType.EntityModified)
		{
			IdChange = idChange;
		}

		private PackagePayloadDependencyChange(PackagePayloadDependency packagePayloadDependencyOldValue, PackagePayloadDependency packagePayloadDependencyNewValue, ChangeType changeType)
			: base(packagePayloadDependencyOldValue, packagePayloadDependencyNewValue, changeType)
		{
			IdChange = Change<int>.Empty;
		}

		public static PackagePayloadDependencyChange CreateAsAdded(PackagePayloadDependency packagePayloadDependency)
		{
			return new PackagePayloadDependencyChange(null, packagePayloadDependency, ChangeType.EntityAdded);
		}

		public static PackagePayloadDependencyChange CreateAsRemoved(PackagePayloadDependency packagePayloadDependency)
		{
			return new PackagePayloadDependencyChange(packagePayloadDependency, null, ChangeType.EntityRemoved);
		}

		public Change<int> IdChange { get; private set; }
	}
}
