namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;


	[GeneratedCode("T4 Template Generator", "1.0")]
	public class LicenseInfoChange : Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>
	{
		public LicenseInfoChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfoOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfoNewValue, Change<long> availableSeatsChange, Change<long> seatCapacityChange)
			: base(licenseInfoOldValue, licenseInfoNewValue, ChangeType.Modified)
		{
			this.AvailableSeatsChange = availableSeatsChange;
			this.SeatCapacityChange = seatCapacityChange;
		}

		private LicenseInfoChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfoOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfoNewValue, ChangeType changeType)
			: base(licenseInfoOldValue, licenseInfoNewValue, changeType)
		{
			AvailableSeatsChange = Change<long>.Empty;
			this.SeatCapacityChange = Change<long>.Empty;
		}

		public Change<long> AvailableSeatsChange { get; private set; }
		public Change<long> SeatCapacityChange { get; private set; }

		public static LicenseInfoChange CreateAsAdded(Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfo)
		{
			return new LicenseInfoChange(null, licenseInfo, ChangeType.Added);
		}

		public static LicenseInfoChange CreateAsRemoved(Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo licenseInfo)
		{
			return new LicenseInfoChange(licenseInfo, null, ChangeType.Removed);
		}
	}
}
