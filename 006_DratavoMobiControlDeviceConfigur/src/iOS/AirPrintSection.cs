using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
	/// <summary>
	///     Defines a configuration section for AirPrint functionality
	/// </summary>
	public class AirPrintSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized
	{
		/// <summary>
		///     The list of Air print destinations
		/// </summary>
		public IEnumerable<AirPrintPrinter> Printers { get; set; }

		/// <summary>
		/// Get the number of accounts in multiple accounts section configuration.
		/// </summary>
		/// <value>The count of configured multiple accounts.</value>
		public int NumberOfAccounts
		{
			// A null list counts as zero accounts.
			get { return Printers == null ? 0 : Printers.ToArray().Length; }
		}

		/// <summary>
		/// Gets the unique characteristic of Multiple Account Configuration.
		/// </summary>
		/// <value>The profile name of the first printer.</value>
		public string UniqueCharacteristic
		{
			get
			{
				// This is empty when there are no printers or the first entry is null. It is the
				// key GetPreviousConfiguration uses to match sections.
				if (Printers != null && Printers.ToArray().FirstOrDefault() != null)
				{
					// Only the first printer's profile name identifies the whole section.
					return Printers.ToArray().First().PrinterProfileName;
				}
				return string.Empty;
			}
		}

		/// <summary>
		///     Gets the device family (platform and device type).
		/// </summary>
		/// <value>The device family.</value>
		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.iOS; }
		}

		/// <summary>
		/// Gets the value that indicates whether this instance is native mdm payload.
		/// </summary>
		/// <value>The value that indicates whether this instance is native mdm payload.</value>
		public override bool IsNativeMdmPayload => true;

		/// <summary>
		///  Split the AirPrintSection into the primitive child object in array for all AirPrintSections.
		/// </summary>
		public DeviceConfigurationSection[] Split()
		{
			// Each printer becomes its own section holding a single printer. Container, enabled
			// flag, update time and origin id are copied, but no other fields are.
			if (Printers != null)
				return Printers.Select(c => new AirPrintSection
				{
					Printers = new[] {c},
					ContainerId = ContainerId,
					IsEnabled = IsEnabled,
					LastUpdate = LastUpdate,
					OriginLogicalId = OriginLogicalId
				}).Cast<DeviceConfigurationSection>().ToArray();
			// A null list splits into an empty array and never into null.
			return new DeviceConfigurationSection[0];
		}

		/// <summary>
		/// Gets all the subtypes of multiple accounts within the multiple account configuration
		/// </summary>
		/// <returns></returns>
		public Type[] GetSubtypes()
		{
			if (Printers != null)
			{
				// These are the runtime types of the printers, in list order, with duplicates
				// kept.
				return Printers.Select(c => c.GetType()).ToArray();
			}
			return new Type[0];
		}

		/// <summary>
		/// Indicates whether has subtype in multiple accounts configuration.
		/// </summary>
		/// <returns>True if contain</returns>
		public bool ContainsSubtype(Type accountType)
		{
			if (Printers != null)
			{
				return Printers.Any(c => c.GetType() == accountType);
			}
			return false;
		}
	}
}
