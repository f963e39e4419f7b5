namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

	[GeneratedCode("T4 Template Generator", "1.0")]
	public class LicenseInfoChangeTracker
	{
		private Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo _oldValue;
		private readonly Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> _getter;

		public LicenseInfoChangeTracker(Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfo)
		{
			if (licenseInfo == null)
			{
				throw new ArgumentNullException("licenseInfo");
			}

			_oldValue = licenseInfo;

			AvailableSeatsTracker = new PrimitivePropertyTracker<long>(() => _oldValue != null ? _oldValue.AvailableSeats : 0);
			SeatCapacityTracker = new PrimitivePropertyTracker<long>(() => _oldValue != null ? _oldValue.SeatCapacity : 0);
		}

		public LicenseInfoChangeTracker(Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo> getter)
		{
			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			AvailableSeatsTracker = new PrimitivePropertyTracker<long>(() => _oldValue != null ? _oldValue.AvailableSeats : 0);
			SeatCapacityTracker = new PrimitivePropertyTracker<long>(() => _oldValue != null ? _oldValue.SeatCapacity : 0);
		}

		public PrimitivePropertyTracker<long> AvailableSeatsTracker { get; private set; }
		public PrimitivePropertyTracker<long> SeatCapacityTracker { get; private set; }

		public LicenseInfoChange GetChange()
		{
			if (!HasChanges)
			{
				return Dratavo.MobiControl.Entities.Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Empty as LicenseInfoChange;
			}

			return new LicenseInfoChange(_oldValue, _getter != null ? _getter() : _oldValue, AvailableSeatsTracker.GetChange(), SeatCapacityTracker.GetChange());
		}

		public Boolean HasChanges
		{
			get { return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || AvailableSeatsTracker.HasChanges || SeatCapacityTracker.HasChanges; }
		}
		public void Refresh()
		{
			if (_getter != null)
			{
				_oldValue = _getter();
			}

			AvailableSeatsTracker.Refresh();
			SeatCapacityTracker.Refresh();
		}
	}
}
