/*
 * Carries a custom iOS profile as a single string Payload.
 */
using System.Xml.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class CustomProfile
    {
        public string Payload { get; set; }
    }
}
