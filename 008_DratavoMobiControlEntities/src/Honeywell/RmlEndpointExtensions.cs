/*
 * Gives an endpoint a brief text form.
 */
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    public static class RmlEndpointExtensions
    {
        // ReSharper disable once InconsistentNaming
        private const string None = "<None>";

        /// <summary>
        /// A null endpoint gives "&lt;None&gt;"; otherwise the result is GetName of its StackLayer
        /// wrapped in braces.
        /// </summary>
        public static string ToShortString(this RmlEndpoint value)
        {
            return value == null ? None : "{" + value.StackLayer.GetName() + "}";
        }
    }
}
