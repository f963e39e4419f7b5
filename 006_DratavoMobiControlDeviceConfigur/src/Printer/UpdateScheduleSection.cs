/*
 * Printer-namespace type that reuses the general update schedule section unchanged.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    public class UpdateScheduleSection : Model.UpdateScheduleSection
    {
    }
}
