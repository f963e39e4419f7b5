namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;
	using Dratavo.MobiControl.DeviceConfiguration.Model;

	/// <summary>
	///	Represents a change done to <see cref="DeviceProfileStatus"/>.
	/// Contains the changes to the properties of the <see cref="DeviceProfileStatus"/> object aswell
	/// any child objects along with a copy of the old object.
	/// </summary>
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class DeviceProfileStatusChange : Change<DeviceProfileStatus>
	{
		/// <summary>
		///	 Initializes a new instance of the <see cref="DeviceProfileStatusChange"/> class.
    	/// </summary>
    	/// <param name="deviceProfileStatusOldValue">The old value of the <see cref="DeviceProfileStatus"/>.</param>
    	/// <param name="deviceProfileStatusNewValue">The new value of the <see cref="DeviceProfileStatus"/>.</param>
    	/// <param name="assignmentIdChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.AssignmentId"/>.</param>
    	/// <param name="hasVersionNumberChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.HasVersionNumber"/>.</param>
    	/// <param name="shouldHaveVersionNumberChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.ShouldHaveVersionNumber"/>.</param>
    	/// <param name="pushedVersionNumberChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.PushedVersionNumber"/>.</param>
    	/// <param name="deviceProfileStatusCodeChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.DeviceProfileStatusCode"/>.</param>
    	/// <param name="legacyProfileIdChange">
    	///	The <see cref="Dratavo.MobiControl.Entities.Change{T}"/> to the <see cref="DeviceProfileStatus.LegacyProfileId"/>.</param>
		public DeviceProfileStatusChange(DeviceProfileStatus deviceProfileStatusOldValue, DeviceProfileStatus deviceProfileStatusNewValue,
			Change<int> assignmentIdChange, Change<System.Nullable<int>> hasVersionNumberChange, Change<System.Nullable<int>> shouldHaveVersionNumberChange,
			Change<System.Nullable<int>> pushedVersionNumberChange, Change<DeviceProfileStatusCode> deviceProfileStatusCodeChange,
			Change<string> legacyProfileIdChange) : base(deviceProfileStatusOldValue, deviceProfileStatusNewValue, ChangeType.Modified)
		{
			AssignmentIdChange = assignmentIdChange;
			HasVersionNumberChange = hasVersionNumberChange;
			ShouldHaveVersionNumberChange = shouldHaveVersionNumberChange;
			PushedVersionNumberChange = pushedVersionNumberChange;
			DeviceProfileStatusCodeChange = deviceProfileStatusCodeChange;
			LegacyProfileIdChange = legacyProfileIdChange;
		}

				/// <summary>
		///	Initializes a new instance of the <see cref="DeviceProfileStatusChange"/> class.
		/// </summary>
		/// <param name="deviceProfileStatusOldValue">The old value of the <see cref="DeviceProfileStatus"/>.</param>
		/// <param name="deviceProfileStatusNewValue">
		/// The new value of the <see cref="DeviceProfileStatus"/>.</param>
		/// <param name="changeType">The type of change that occured.</param>
		private DeviceProfileStatusChange(DeviceProfileStatus deviceProfileStatusOldValue, DeviceProfileStatus deviceProfileStatusNewValue, ChangeType changeType) : base(deviceProfileStatusOldValue, deviceProfileStatusNewValue, changeType)
		{
			AssignmentIdChange = Change<int>.Empty;
			HasVersionNumberChange = Change<System.Nullable<int>>.Empty;
			ShouldHaveVersionNumberChange = Change<System.Nullable<int>>.Empty;
			PushedVersionNumberChange = Change<System.Nullable<int>>.Empty;
			DeviceProfileStatusCodeChange = Change<DeviceProfileStatusCode>.Empty;
			LegacyProfileIdChange = Change<string>.Empty;
		}

		/// <summary>Creates an add change.</summary>
		/// <param name="deviceProfileStatus">The added <see cref="DeviceProfileStatus"/>.</param>
		public static DeviceProfileStatusChange CreateAsAdded(DeviceProfileStatus deviceProfileStatus)
		{
			return new DeviceProfileStatusChange(null, deviceProfileStatus, ChangeType.Added);
		}

		/// <summary>Creates a removed change.</summary>
		/// <param name="deviceProfileStatus">The removed <see cref="DeviceProfileStatus"/>.</param>
		public static DeviceProfileStatusChange CreateAsRemoved(DeviceProfileStatus deviceProfileStatus)
		{
			return new DeviceProfileStatusChange(deviceProfileStatus, null, ChangeType.Removed);
		}
		
		public Change<int> AssignmentIdChange { get; private set; }
		public Change<System.Nullable<int>> HasVersionNumberChange { get; private set; }
		public Change<System.Nullable<int>> ShouldHaveVersionNumberChange { get; private set; }
		public Change<System.Nullable<int>> PushedVersionNumberChange { get; private set; }
		public Change<DeviceProfileStatusCode> DeviceProfileStatusCodeChange { get; private set; }
		public Change<string> LegacyProfileIdChange { get; private set; }
	}
}
