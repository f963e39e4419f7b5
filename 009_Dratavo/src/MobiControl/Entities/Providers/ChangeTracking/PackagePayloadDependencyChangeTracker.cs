using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class PackagePayloadDependencyChangeTracker
	{
		private PackagePayloadDependency _oldValue;
		private readonly Func<PackagePayloadDependency> _getter;
		
		public PackagePayloadDependencyChangeTracker(PackagePayloadDependency packagePayloadDependency)
		{
			if (packagePayloadDependency == null) 
				throw new ArgumentNullException("packagePayloadDependency");

			_oldValue = packagePayloadDependency;
			IdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.Id : 0);
		}
		
		public PackagePayloadDependencyChangeTracker(Func<PackagePayloadDependency> getter)
		{
			if (getter == null)
				throw new ArgumentNullException("getter");

			_getter = getter;
			_oldValue = getter();
		
			IdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.Id : 0);
		}

		public PrimitivePropertyTracker<int> IdTracker { get; private set; }

		public PackagePayloadDependencyChange GetChange()
		{
			return HasChanges 
				? new PackagePayloadDependencyChange(_oldValue, _getter == null ? _oldValue : _getter(), IdTracker.GetChange()) 
				: Change<PackagePayloadDependency>.Empty as PackagePayloadDependencyChange;
		}

		public bool HasChanges
		{
			get { 
				return (_getter != null && !ReferenceEquals(_oldValue, _getter.Invoke())) 
					|| IdTracker.HasChanges;
			}
		}

		public void Refresh()
		{
			if (_getter != null)
				_oldValue = _getter();
			IdTracker.Refresh();
		}
	}
}
