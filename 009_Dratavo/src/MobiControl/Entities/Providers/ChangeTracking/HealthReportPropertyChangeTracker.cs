using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class HealthReportPropertyChangeTracker
	{
        private HealthReportProperty _oldValue;
        private readonly Func<HealthReportProperty> _getter;

        public HealthReportPropertyChangeTracker(HealthReportProperty healthReportProperty)
        {
			
			if (healthReportProperty == null)
			{
				throw new ArgumentNullException("healthReportProperty");
			}
            _oldValue = healthReportProperty;
            PropertyIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.PropertyId : default(System.Int32));
			
			ValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue != null ? _oldValue.Value : default(System.String));
        }

        public HealthReportPropertyChangeTracker(Func<HealthReportProperty> getter)
        {
			
			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}
            _getter = getter;
            _oldValue = getter();
            PropertyIdTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.PropertyId : default(System.Int32));
			
			ValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue != null ? _oldValue.Value : default(System.String));
        }

		public PrimitivePropertyTracker<int> PropertyIdTracker { get; private set; }
        
		public PrimitivePropertyTracker<string> ValueTracker { get; private set; }
		
        public HealthReportPropertyChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<HealthReportProperty>.Empty as HealthReportPropertyChange;
            }
            return new HealthReportPropertyChange(_oldValue, _getter == null ? _oldValue : _getter(), PropertyIdTracker.GetChange(), ValueTracker.GetChange());
            }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || PropertyIdTracker.HasChanges || ValueTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }
            PropertyIdTracker.Refresh();
			
			ValueTracker.Refresh();
            }
    }
}
