namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceReportActionChange : Change<DeviceReportAction>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="DeviceReportActionChange"/> class.
        /// </summary>
        /// <param name="deviceReportActionOldValue">The old value of the DeviceReportAction.</param>
        /// <param name="deviceReportActionNewValue">The new value of the DeviceReportAction.</param>
        /// <param name="reportActionsChange">The change to the ReportActions property.</param>
        public DeviceReportActionChange(DeviceReportAction deviceReportActionOldValue, DeviceReportAction deviceReportActionNewValue, Change<ReportActions> reportActionsChange) :
            base(deviceReportActionOldValue, deviceReportActionNewValue, ChangeType.Modified)
        {
            ReportActionsChange = reportActionsChange;
        }

        private DeviceReportActionChange(DeviceReportAction deviceReportActionOldValue, DeviceReportAction deviceReportActionNewValue, ChangeType changeType) :
            base(deviceReportActionOldValue, deviceReportActionNewValue, changeType)
        {
            ReportActionsChange = Change<ReportActions>.Empty;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DeviceReportActionChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Added"/>
        /// </summary>
        /// <param name="deviceReportAction">The DeviceReportAction that was added.</param>
        /// <returns>A new instance of the <see cref="DeviceReportActionChange"/> class.</returns>
        public static DeviceReportActionChange CreateAsAdded(DeviceReportAction deviceReportAction)
        {
            return new DeviceReportActionChange(null, deviceReportAction, ChangeType.Added);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DeviceReportActionChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Removed"/>
        /// </summary>
        /// <param name="deviceReportAction">The DeviceReportAction that was removed.</param>
        /// <returns>A new instance of the <see cref="DeviceReportActionChange"/> class.</returns>
        public static DeviceReportActionChange CreateAsRemoved(DeviceReportAction deviceReportAction)
        {
            return new DeviceReportActionChange(deviceReportAction, null, ChangeType.Removed);
        }

        /// <summary>
        /// Gets the change to the ReportActions property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the ReportActions property.
        /// </value>
        public Change<ReportActions> ReportActionsChange { get; private set; }
    }
}
