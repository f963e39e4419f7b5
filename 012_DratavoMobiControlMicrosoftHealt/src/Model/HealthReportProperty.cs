/*
 * Single report entry that pairs a numeric property id with its value, which is kept as a string.
 */
namespace Dratavo.MobiControl.Microsoft.HealthAttestation.Model
{
    public class HealthReportProperty
    {
        public HealthReportProperty(int propertyId, string value)
        {
            PropertyId = propertyId;
            Value = value;
        }

        public int PropertyId { get; private set; }

        public string Value { get; private set; }
    }
}
