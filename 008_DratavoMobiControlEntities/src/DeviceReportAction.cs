
/*
 * Tracks the report actions pending for one device and accumulates them by flag union.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DeviceReportAction
    {
        public DeviceReportAction(int deviceId, ReportActions reportActions)
        {
            DeviceId = deviceId;
            ReportActions = reportActions;
        }

        public int DeviceId { get; private set; }

        public ReportActions ReportActions { get; private set; }

        public void AddReportActions(ReportActions reportActions)
        {
            // Bitwise OR only adds flags: nothing here removes one, and adding a flag already
            // present changes nothing.
            ReportActions = ReportActions | reportActions;
        }
    }	
}
