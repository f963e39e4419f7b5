namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;
	using Dratavo.MobiControl.DeviceConfiguration.Model;

	/// <summary>
	///	Represents a change done to <see cref="DeviceWrapper"/>.
	/// Contains the changes to the properties of the <see cref="DeviceWrapper"/> object aswell
	/// any child objects along with a copy of the old object.
	/// </summary>
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class DeviceWrapperChange : Change<DeviceWrapper>
	{
		/// <summary>
		///	 Initializes a new instance of the <see cref="DeviceWrapperChange"/> class.
    	/// </summary>
    	/// <param name="deviceWrapperOldValue">The old value of the <see cref="DeviceWrapper"/>.</param>
    	/// <param name="deviceWrapperNewValue">The new value of the <see cref="DeviceWrapper"/>.</param>
    	/// <param name="profileStatusesChanges">
    	///	The array of <see cref="DeviceProfileStatus"/> that changed </param>
    	/// <param name="payloadStatusesChanges">
    	///	The array of <see cref="DevicePayloadStatus"/> that changed </param>
    	/// <param name="configSectionStatusesChanges">
    	///	The array of <see cref="DeviceConfigSectionStatus"/> that changed </param>
    	/// <param name="profileDecisionsChanges">
    	///	The array of <see cref="DeviceProfileDecision"/> that changed </param>
    	/// <param name="deviceReportActionsChanges">
    	///	The array of <see cref="DeviceReportAction"/> that changed </param>
    	/// <param name="packageStatusesChanges">
    	///	The array of <see cref="DevicePackageStatus"/> that changed </param>
		public DeviceWrapperChange(DeviceWrapper deviceWrapperOldValue, DeviceWrapper deviceWrapperNewValue,
			DeviceProfileStatusChange[] profileStatusesChanges, DevicePayloadStatusChange[] payloadStatusesChanges,
			DeviceConfigSectionStatusChange[] configSectionStatusesChanges, DeviceProfileDecisionChange[] profileDecisionsChanges,
			DeviceReportActionChange[] deviceReportActionsChanges, DevicePackageStatusChange[] packageStatusesChanges) : base(deviceWrapperOldValue, deviceWrapperNewValue, ChangeType.Modified)
		{
			ProfileStatusesChanges = profileStatusesChanges;
			PayloadStatusesChanges = payloadStatusesChanges;
			ConfigSectionStatusesChanges = configSectionStatusesChanges;
			ProfileDecisionsChanges = profileDecisionsChanges;
			DeviceReportActionsChanges = deviceReportActionsChanges;
			PackageStatusesChanges = packageStatusesChanges;
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="DeviceWrapperChange"/> class.
		/// </summary>
		/// <param name="deviceWrapperOldValue">The old value of the <see cref="DeviceWrapper"/>.</param>
		/// <param name="deviceWrapperNewValue">
		/// The new value of the <see cref="DeviceWrapper"/>.</param>
		/// <param name="changeType">The type of change that occured.</param>
		private DeviceWrapperChange(DeviceWrapper deviceWrapperOldValue, DeviceWrapper deviceWrapperNewValue, ChangeType changeType) : base(deviceWrapperOldValue, deviceWrapperNewValue, changeType)
		{
			ProfileStatusesChanges = new DeviceProfileStatusChange[0];
			PayloadStatusesChanges = new DevicePayloadStatusChange[0];
			ConfigSectionStatusesChanges = new DeviceConfigSectionStatusChange[0];
			ProfileDecisionsChanges = new DeviceProfileDecisionChange[0];
			DeviceReportActionsChanges = new DeviceReportActionChange[0];
			PackageStatusesChanges = new DevicePackageStatusChange[0];
		}

		/// <summary>Creates an add change.</summary>
		/// <param name="deviceWrapper">The added <see cref="DeviceWrapper"/>.</param>
		public static DeviceWrapperChange CreateAsAdded(DeviceWrapper deviceWrapper)
		{
			return new DeviceWrapperChange(null, deviceWrapper, ChangeType.Added);
		}

		/// <summary>Creates a removed change.</summary>
		/// <param name="deviceWrapper">The removed <see cref="DeviceWrapper"/>.</param>
		public static DeviceWrapperChange CreateAsRemoved(DeviceWrapper deviceWrapper)
		{
			return new DeviceWrapperChange(deviceWrapper, null, ChangeType.Removed);
		}
		
		public DeviceProfileStatusChange[] ProfileStatusesChanges { get; private set; }
		public DevicePayloadStatusChange[] PayloadStatusesChanges { get; private set; }
		public DeviceConfigSectionStatusChange[] ConfigSectionStatusesChanges { get; private set; }
		public DeviceProfileDecisionChange[] ProfileDecisionsChanges { get; private set; }
		public DeviceReportActionChange[] DeviceReportActionsChanges { get; private set; }
		public DevicePackageStatusChange[] PackageStatusesChanges { get; private set; }
	}
}
