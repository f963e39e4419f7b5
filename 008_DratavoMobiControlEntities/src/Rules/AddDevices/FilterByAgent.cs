/*
 * Add-devices filter that holds only an agent name.
 */
namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    public class FilterByAgent
    {
        public string AgentName { get; set; }
    }
}
