/*
 * Declares how a device is turned into a map of named string parameters and how references inside
 * a string are replaced from that device. Overloads add an auto-number identifier and out values
 * listing undefined parameter names or counting unresolved references.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.BusinessLogic
{
    public interface IDeviceReferenceResolver
    {
        IDictionary<string, string> GetDeviceParameters(Device device);

        IDictionary<string, string> GetDeviceParameters(Device device, string autoNumberIdentifier);

        IDictionary<string, string> GetDeviceParameters(
            Device device,
            string autoNumberIdentifier,
            out List<string> undefinedParameters);

        string ResolveReferences(string value, Device device);

        string ResolveReferences(string value, Device device, string autoNumberIdentifier);

        string ResolveReferences(string value, Device device, string autoNumberIdentifier, out int numberUnresolved);
    }
}
