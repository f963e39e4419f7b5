using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Rules.AddDevices;

namespace Dratavo.MobiControl.Entities.Rules.Printer
{
    /// <summary>
    /// Defines the precondition for the add black-white printers rule.
    /// </summary>
    public sealed class AddDevicesRule : AddDevicesRuleBase
    {
        /// <summary>
        /// Gets or sets the blacklist information.
        /// </summary>
        public IEnumerable<string> Blacklist { get; set; }

        /// <summary>
        /// Gets or sets the whitelist information.
        /// </summary>
        public IEnumerable<string> Whitelist { get; set; }

        /// <summary>
        /// Gets or sets the model information.
        /// </summary>
        public IEnumerable<PrinterModel> Models { get; set; }

        /// <summary>
        /// Gets the printer administration server(s) information.
        /// </summary>
        public IEnumerable<int> PrinterAdminServers { get; set; }

        /// <summary>
        /// Gets or sets the firmware information.
        /// </summary>
        public FilterByRange FilterByFirmware { get; set; }

        /// <summary>
        /// Gets or sets the filter id.
        /// </summary>
        public int FilterId { get; set; }
    }
}
