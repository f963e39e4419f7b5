/*
 * Describes an Android web proxy by mode, host, port, PAC URL and bypass list. Unlike the sections
 * beside it, it carries no export or key-string attributes.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class AndroidWorkChromeWebProxySection : DeviceConfigurationSection
    {
        public ChromeProxyMode ChromeProxyMode { get; set; }

        public string ProxyServerHost { get; set; }

        /// <summary>
        /// The port is nullable, so an unset port stays distinct from 0.
        /// </summary>
        public int? ProxyServerPort { get; set; }

        public Uri ProxyPacUrl { get; set; }

        public IEnumerable<string> ProxyBypassList { get; set; }

        public override DeviceFamily DeviceFamily => DeviceFamily.Android;
    }
}
