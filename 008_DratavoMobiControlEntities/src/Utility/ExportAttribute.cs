/*
 * Marks any code element with the export destinations given at construction, which cannot be
 * changed afterwards.
 */
using System;
namespace Dratavo.MobiControl.Entities.Utility
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(ExportDestinations destination)
        {
            Destination = destination;
        }

        public ExportDestinations Destination { get; private set; }
    }
}
