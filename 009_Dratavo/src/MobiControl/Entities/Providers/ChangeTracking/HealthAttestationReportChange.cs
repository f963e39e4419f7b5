using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class HealthAttestationReportChange : Change<HealthAttestationReport>
    {
        public HealthAttestationReportChange(HealthAttestationReport healthAttestationReportOldValue, HealthAttestationReport healthAttestationReportNewValue, Change<int> deviceIdChange, Change<DateTime> issuedChange, HealthReportPropertyChange[] reportPropertiesChanges)
            : base(healthAttestationReportOldValue, healthAttestationReportNewValue, ChangeType.Modified)
        {
			DeviceIdChange = deviceIdChange;
			IssuedChange = issuedChange;
			ReportPropertiesChanges = reportPropertiesChanges;
		}

        private HealthAttestationReportChange(HealthAttestationReport healthAttestationReportOldValue, HealthAttestationReport healthAttestationReportNewValue, ChangeType changeType)
            : base(healthAttestationReportOldValue, healthAttestationReportNewValue, changeType)
        {
			DeviceIdChange = Change<int>.Empty;
			IssuedChange = Change<DateTime>.Empty;
			ReportPropertiesChanges = new HealthReportPropertyChange[0];
		}

        public static HealthAttestationReportChange CreateAsAdded(HealthAttestationReport healthAttestationReport)
        {
            return new HealthAttestationReportChange(null, healthAttestationReport, ChangeType.Added);
        }

        public static HealthAttestationReportChange CreateAsRemoved(HealthAttestationReport healthAttestationReport)
        {
            return new HealthAttestationReportChange(healthAttestationReport, null, ChangeType.Removed);
        }

		
		public Change<int> DeviceIdChange { get; private set; }
        
		public Change<DateTime> IssuedChange { get; private set; }
        
		public HealthReportPropertyChange[] ReportPropertiesChanges { get; private set; }
		}
}
