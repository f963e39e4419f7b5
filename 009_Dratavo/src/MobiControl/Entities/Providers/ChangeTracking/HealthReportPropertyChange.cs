using System.CodeDom.Compiler;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class HealthReportPropertyChange : Change<HealthReportProperty>
    {
        public HealthReportPropertyChange(HealthReportProperty healthReportPropertyOldValue, HealthReportProperty healthReportPropertyNewValue, Change<int> propertyIdChange, Change<string> valueChange)
            : base(healthReportPropertyOldValue, healthReportPropertyNewValue, ChangeType.Modified)
        {
			PropertyIdChange = propertyIdChange;
			ValueChange = valueChange;
		}

        private HealthReportPropertyChange(HealthReportProperty healthReportPropertyOldValue, HealthReportProperty healthReportPropertyNewValue, ChangeType changeType)
            : base(healthReportPropertyOldValue, healthReportPropertyNewValue, changeType)
        {
			PropertyIdChange = Change<int>.Empty;
			ValueChange = Change<string>.Empty;
		}

        public static HealthReportPropertyChange CreateAsAdded(HealthReportProperty healthReportProperty)
        {
            return new HealthReportPropertyChange(null, healthReportProperty, ChangeType.Added);
        }

        public static HealthReportPropertyChange CreateAsRemoved(HealthReportProperty healthReportProperty)
        {
            return new HealthReportPropertyChange(healthReportProperty, null, ChangeType.Removed);
        }

		
		public Change<int> PropertyIdChange { get; private set; }
        
		public Change<string> ValueChange { get; private set; }
		}
}
