/*
 * Exposes RmlConverter's XML serialisation of RmlMessage and its RML name lookup for RemStackLayer
 * and RmlArtifactType as extension methods, passing each call through unchanged.
 */
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Core.Honeywell
{
    public static class RmlExtensions
    {
        public static string ToXmlString(this RmlMessage message)
        {
            return RmlConverter.ToXmlString(message);
        }

        public static string GetRmlName(this RemStackLayer value)
        {
            return RmlConverter.GetRmlName(value);
        }

        public static string GetRmlName(this RmlArtifactType value)
        {
            return RmlConverter.GetRmlName(value);
        }
    }
}
