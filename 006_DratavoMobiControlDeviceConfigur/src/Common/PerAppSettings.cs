/*
 * Per-app settings: an auto-start flag, the applications it covers and the VPNUUID that links them
 * to a VPN entry.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class PerAppSettings
    {
        public bool AutoStart { get; set; }

        public IEnumerable<Application> Applications { get; set; }

        public Guid VPNUUID { get; set; }
    }
}
