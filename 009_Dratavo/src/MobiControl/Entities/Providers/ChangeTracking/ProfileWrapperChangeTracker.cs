#region

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.DeviceConfiguration.Model;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileWrapperChangeTracker
    {
        private ProfileWrapper _oldValue;
        private readonly Func<ProfileWrapper> _getter;

        public ProfileWrapperChangeTracker(ProfileWrapper profileWrapper)
        {
            if (profileWrapper == null)
            {
                throw new ArgumentNullException("profileWrapper");
            }

            _oldValue = profileWrapper;

            ProfileStatusesTracker = new DeviceProfileStatussChangeTracker(() => _oldValue.ProfileStatuses);
            ProfileDecisionsTracker = new DeviceProfileDecisionsChangeTracker(() => _oldValue.ProfileDecisions);
            DeviceReportActionsTracker = new DeviceReportActionsChangeTracker(() => _oldValue.DeviceReportActions);
        }

        public ProfileWrapperChangeTracker(Func<ProfileWrapper> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            ProfileStatusesTracker = new DeviceProfileStatussChangeTracker(() => _oldValue == null ? null : _oldValue.ProfileStatuses);
            ProfileDecisionsTracker = new DeviceProfileDecisionsChangeTracker(() => _oldValue == null ? null : _oldValue.ProfileDecisions);
            DeviceReportActionsTracker = new DeviceReportActionsChangeTracker(() => _oldValue == null ? null : _oldValue.DeviceReportActions);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceProfileStatussChangeTracker ProfileStatusesTracker { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceProfileDecisionsChangeTracker ProfileDecisionsTracker { get; private set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "T4 code")]
        public DeviceReportActionsChangeTracker DeviceReportActionsTracker { get; private set; }

        public ProfileWrapperChange GetChange()
        {
            return HasChanges
                ? new ProfileWrapperChange(_oldValue, _getter == null ? _oldValue : _getter(), ProfileStatusesTracker.GetChanges(), ProfileDecisionsTracker.GetChanges(), DeviceReportActionsTracker.GetChanges())
                : Change<ProfileWrapper>.Empty as ProfileWrapperChange;
        }

        public bool HasChanges
        {
            get
            {
                return _getter != null && !ReferenceEquals(_oldValue, _getter()) || ProfileStatusesTracker.HasChanges || ProfileDecisionsTracker.HasChanges || DeviceReportActionsTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ProfileStatusesTracker.Refresh();
            ProfileDecisionsTracker.Refresh();
            DeviceReportActionsTracker.Refresh();
        }
    }
}
