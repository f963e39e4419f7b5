/*
 * Plain data pair that links a server Id to its integer Priority.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class ServerPriority
    {
        public int ServerId { get; set; }
        public int Priority { get; set; }
    }
}
