namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceReportActionChangeTracker
    {
        private readonly Func<DeviceReportAction> _getter;

        private DeviceReportAction _oldValue;

        /// <summary>
        /// Creates a new instance of the <see cref="DeviceReportActionChangeTracker"/> class.
        /// </summary>
        /// <param name="deviceReportAction">The DeviceReportAction to track.</param>
        public DeviceReportActionChangeTracker(DeviceReportAction deviceReportAction)
        {
            if (deviceReportAction == null)
            {
                throw new ArgumentNullException("deviceReportAction");
            }

            _oldValue = deviceReportAction;

            ReportActionsTracker = new PrimitivePropertyTracker<ReportActions>(()=> _oldValue != null ? _oldValue.ReportActions : default(ReportActions));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="DeviceReportActionChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">The function that is used to fetch the DeviceReportAction to track.</param>
        public DeviceReportActionChangeTracker(Func<DeviceReportAction> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            ReportActionsTracker = new PrimitivePropertyTracker<ReportActions>(()=> _oldValue != null ? _oldValue.ReportActions : default(ReportActions));
        }

        /// <summary>
        /// Gets the ReportActionsTracker instance used to track the ReportActions property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="PrimitivePropertyTracker{T}"/> class used to track changes to the ReportActions property.
        /// </value>
        public PrimitivePropertyTracker<ReportActions> ReportActionsTracker { get; private set; }

        /// <summary>
        /// Gets the change in the state of the DeviceReportAction being tracked.
        /// </summary>
        /// <returns>An instance of the <see cref="DeviceReportActionChange"/> class.</returns>
        public DeviceReportActionChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<DeviceReportAction>.Empty as DeviceReportActionChange;
            }

            return new DeviceReportActionChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(),
                ReportActionsTracker.GetChange()
            );
        }

        /// <summary>
        /// Gets a value indicating whether the DeviceReportAction being tracked has changes.
        /// </summary>
        /// <value>
        /// <c>true</c> if the DeviceReportAction has changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasChanges
        {
            get
            {
                return ((_getter != null && !ReferenceEquals(_oldValue, _getter())) ||
                    ReportActionsTracker.HasChanges
                   
                    );
            }
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ReportActionsTracker.Refresh();
        }
    }
}
