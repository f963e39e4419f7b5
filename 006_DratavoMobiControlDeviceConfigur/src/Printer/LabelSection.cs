/*
 * Printer section for label media. It holds the label type and removal method, plus four nullable
 * integer measurements: gap-to-mark distance, position, length and width. Its device family is
 * fixed to Printer.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class LabelSection : DeviceConfigurationSection
    {
        public LabelType LabelType { get; set; }

        public int? DistanceBetweenGapAndMark { get; set; }

        public int? Position { get; set; }

        public int? Length { get; set; }

        public int? Width { get; set; }

        public LabelRemovalMethod RemovalMethod { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Printer; }
        }
    }
}
