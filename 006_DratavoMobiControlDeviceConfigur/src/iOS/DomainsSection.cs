using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Both domain lists may be null, because nothing here sets or validates them.
    /// </summary>
    public class DomainsSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Email Domains payload data.
        /// Used to store list of domains for which
        /// the device will use the associated email account.
        /// </summary>
        public IEnumerable<string> EmailDomains { get; set; }

        /// <summary>
        /// Web Domains payload data.
        /// Used to store list of domains for which
        /// the device will use the prefix Web URL matching.
        /// </summary>
        public IEnumerable<string> WebDomains { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.iOS;
            }
        }

        public override bool IsNativeMdmPayload
        {
            get
            {
                return true;
            }
        }
    }
}
