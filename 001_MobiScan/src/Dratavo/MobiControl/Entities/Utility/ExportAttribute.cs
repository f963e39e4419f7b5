/*
 * Defines an attribute, usable on any program element, that carries one export destination.
 */
namespace Dratavo.MobiControl.Entities.Utility
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class ExportAttribute : System.Attribute
    {
        public ExportAttribute(ExportDestinations destination)
        {
            this.Destination = destination;
        }

        /// <summary>
        /// The private setter means the destination can only be set through the constructor.
        /// </summary>
        public ExportDestinations Destination { get; private set; }
    }
}
