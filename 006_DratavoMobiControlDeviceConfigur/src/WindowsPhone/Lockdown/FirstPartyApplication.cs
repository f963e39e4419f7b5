/*
 * A plain data holder pairing an application name with a product id; nothing here validates either
 * value.
 */
using System.Web.Script.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class FirstPartyApplication
    {
        public string ApplicationName { get; set; }
        public string ProductId { get; set; }
    }
}
