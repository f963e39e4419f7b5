using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class HealthAttestationReportChangeTracker
	{
        private HealthAttestationReport _oldValue;
        private readonly Func<HealthAttestationReport> _getter;

        public HealthAttestationReportChangeTracker(HealthAttestationReport healthAttestationReport)
        {
			
			if (healthAttestationReport == null)
			{
				throw new ArgumentNullException("healthAttestationReport");
			}
            _oldValue = healthAttestationReport;
            DeviceIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.DeviceId : default(System.Int32));
			
			IssuedTracker = new PrimitivePropertyTracker<DateTime>(() => _oldValue != null ? _oldValue.Issued : default(System.DateTime));
			
			ReportPropertiesTracker = new HealthReportPropertysChangeTracker(() => _oldValue.ReportProperties);
        }

        public HealthAttestationReportChangeTracker(Func<HealthAttestationReport> getter)
        {
			
			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}
            _getter = getter;
            _oldValue = getter();
            DeviceIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.DeviceId : default(System.Int32));
			
			IssuedTracker = new PrimitivePropertyTracker<DateTime>(() => _oldValue != null ? _oldValue.Issued : default(System.DateTime));
			
			ReportPropertiesTracker = new HealthReportPropertysChangeTracker(() => _oldValue != null ? _oldValue.ReportProperties : null);
        }

		public PrimitivePropertyTracker<int> DeviceIdTracker { get; private set; }
        
		public PrimitivePropertyTracker<DateTime> IssuedTracker { get; private set; }
        
		public HealthReportPropertysChangeTracker ReportPropertiesTracker { get; private set; }
		
        public HealthAttestationReportChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<HealthAttestationReport>.Empty as HealthAttestationReportChange;
            }
            return new HealthAttestationReportChange(_oldValue, _getter == null ? _oldValue : _getter(), DeviceIdTracker.GetChange(), IssuedTracker.GetChange(), ReportPropertiesTracker.GetChanges());
             }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || DeviceIdTracker.HasChanges || IssuedTracker.HasChanges || ReportPropertiesTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }
            DeviceIdTracker.Refresh();
			
			IssuedTracker.Refresh();
			
			ReportPropertiesTracker.Refresh();
            }
    }
}
