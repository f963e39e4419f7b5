namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;
	using Dratavo.MobiControl.DeviceConfiguration.Model;
	
	/// <summary>
	///	Tracks changes done to <see cref="DeviceWrapper"/> and its child objects.
	/// </summary>
	[GeneratedCode("T4 Template Generator", "1.0")]
	public class DeviceWrapperChangeTracker
	{
		/// <summary>
		///	Creates a new instance of <see cref="DeviceWrapperChangeTracker"/>.
		/// </summary>
		/// <param name="deviceWrapper">The monitored instance of <see cref="DeviceWrapper"/>.</param>
		/// <exception cref="ArgumentNullException"><para><paramref name="deviceWrapper"/> is <see langword="null" />.</para></exception>
		public DeviceWrapperChangeTracker(DeviceWrapper deviceWrapper)
		{
			if (deviceWrapper == null)
			{
				throw new ArgumentNullException("deviceWrapper");
			}

			_oldValue = deviceWrapper;

			ProfileStatusesTracker = new DeviceProfileStatussChangeTracker(() => _oldValue.ProfileStatuses);
			PayloadStatusesTracker = new DevicePayloadStatussChangeTracker(() => _oldValue.PayloadStatuses);
			ConfigSectionStatusesTracker = new DeviceConfigSectionStatussChangeTracker(() => _oldValue.ConfigSectionStatuses);
			ProfileDecisionsTracker = new DeviceProfileDecisionsChangeTracker(() => _oldValue.ProfileDecisions);
			DeviceReportActionsTracker = new DeviceReportActionsChangeTracker(() => _oldValue.DeviceReportActions);
			PackageStatusesTracker = new DevicePackageStatussChangeTracker(() => _oldValue.PackageStatuses);
		}

		/// <summary>
		///	Creates a new instance of <see cref="DeviceWrapperChangeTracker"/>.
		/// </summary>
		/// <param name="getter">
		///	A function that returns the monitored <see cref="DeviceWrapper"/>. If the getter returns another instance
		///	than the one it returned when the tracker was created, the tracker reports a change.
		/// </param>
		/// <exception cref="ArgumentNullException"><para><paramref name="getter"/> is <see langword="null" />.</para></exception>
		public DeviceWrapperChangeTracker(Func<DeviceWrapper> getter)
		{
			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			ProfileStatusesTracker = new DeviceProfileStatussChangeTracker(() => _oldValue.ProfileStatuses);
			PayloadStatusesTracker = new DevicePayloadStatussChangeTracker(() => _oldValue.PayloadStatuses);
			ConfigSectionStatusesTracker = new DeviceConfigSectionStatussChangeTracker(() => _oldValue.ConfigSectionStatuses);
			ProfileDecisionsTracker = new DeviceProfileDecisionsChangeTracker(() => _oldValue.ProfileDecisions);
			DeviceReportActionsTracker = new DeviceReportActionsChangeTracker(() => _oldValue.DeviceReportActions);
			PackageStatusesTracker = new DevicePackageStatussChangeTracker(() => _oldValue.PackageStatuses);
		}

		/// <summary>
		///	Represents the child <see cref="DeviceProfileStatus"/> collection Tracker.
		/// </summary>
		public DeviceProfileStatussChangeTracker ProfileStatusesTracker {get; private set;} 
		/// <summary>
		///	Represents the child <see cref="DevicePayloadStatus"/> collection Tracker.
		/// </summary>
		public DevicePayloadStatussChangeTracker PayloadStatusesTracker {get; private set;} 
		/// <summary>
		///	Represents the child <see cref="DeviceConfigSectionStatus"/> collection Tracker.
		/// </summary>
		public DeviceConfigSectionStatussChangeTracker ConfigSectionStatusesTracker {get; private set;} 
		/// <summary>
		///	Represents the child <see cref="DeviceProfileDecision"/> collection Tracker.
		/// </summary>
		public DeviceProfileDecisionsChangeTracker ProfileDecisionsTracker {get; private set;} 
		/// <summary>
		///	Represents the child <see cref="DeviceReportAction"/> collection Tracker.
		/// </summary>
		public DeviceReportActionsChangeTracker DeviceReportActionsTracker {get; private set;} 
		/// <summary>
		///	Represents the child <see cref="DevicePackageStatus"/> collection Tracker.
		/// </summary>
		public DevicePackageStatussChangeTracker PackageStatusesTracker {get; private set;} 

		/// <summary>
		///	Returns an instance of <see cref="DeviceWrapperChange"/> that contains the changes to the
		///	<see cref="DeviceWrapper"/> and its children since it was added to the tracker.
		/// </summary>
		public DeviceWrapperChange GetChange()
		{
			if (!HasChanges)
			{
				return Change<DeviceWrapper>.Empty as DeviceWrapperChange;
			}

			return new DeviceWrapperChange(_oldValue, _getter == null ? _oldValue : _getter(), ProfileStatusesTracker.GetChanges(), 
					PayloadStatusesTracker.GetChanges(), ConfigSectionStatusesTracker.GetChanges(), ProfileDecisionsTracker.GetChanges(), 
					DeviceReportActionsTracker.GetChanges(), PackageStatusesTracker.GetChanges());
		}

		/// <summary>
		///	Gets whether or not any changes have occurred to the <see cref="DeviceWrapper"/> since it was added to the tracker.
		/// </summary>
		public bool HasChanges
		{
			get
			{
				return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || ProfileStatusesTracker.HasChanges || PayloadStatusesTracker.HasChanges || ConfigSectionStatusesTracker.HasChanges || ProfileDecisionsTracker.HasChanges || DeviceReportActionsTracker.HasChanges || PackageStatusesTracker.HasChanges;
			}
		}

		/// <summary>
		///	Refreshes the state of the child collection trackers to what it is in memory.
		/// </summary>
		public void Refresh()
		{
			if (_getter != null)
			{
				_oldValue = _getter();
			}

			ProfileStatusesTracker.Refresh();
			PayloadStatusesTracker.Refresh();
			ConfigSectionStatusesTracker.Refresh();
			ProfileDecisionsTracker.Refresh();
			DeviceReportActionsTracker.Refresh();
			PackageStatusesTracker.Refresh();
		}
		
		private DeviceWrapper _oldValue;		
		private readonly Func<DeviceWrapper> _getter;
	}
}
