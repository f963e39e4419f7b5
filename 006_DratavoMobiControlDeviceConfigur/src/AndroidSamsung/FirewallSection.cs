/*
 * Carries the firewall rule lists as raw strings, together with a URL filter switch, for
 * AndroidPlus devices, and reports that it is not limited to containers. Validate passes on the
 * base errors first and then checks the proxy address in each reroute rule, yielding an error for
 * each missing part.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class FirewallSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        public IEnumerable<String> AllowRules { get; set; }

        public IEnumerable<String> DenyRules { get; set; }

        public IEnumerable<String> DenyRulesAppDetail { get; set; }

        public IEnumerable<string> RerouteRules { get; set; }

        public IEnumerable<String> RerouteRulesAppDetail { get; set; }

        public IEnumerable<String> UrlFilterRules { get; set; }

        public IEnumerable<String> RedirectExceptionsRules { get; set; }

        public Boolean UrlFilter { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly
        {
            // The value is constant, so this section counts as applicable outside containers as
            // well as inside them.
            get { return false; }
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            foreach (var error in base.Validate())
            {
                yield return error;
            }

            // When RerouteRules is null, no reroute checks run and only the base errors are
            // returned.
            if (RerouteRules != null)
            {
                foreach (var rerouteRule in RerouteRules)
                {
                    var rerouteIpConfiguration = rerouteRule.Split(';')[1];
                    var proxyIpAndPort = rerouteIpConfiguration.Split(':');
                    // A blank IP or "*" counts as missing. The two checks are independent, so one
                    // rule can yield both errors.
                    if (string.IsNullOrWhiteSpace(proxyIpAndPort[0]) || proxyIpAndPort[0] == "*")
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Proxy IP");
                    }

                    if (string.IsNullOrWhiteSpace(proxyIpAndPort[1]) || proxyIpAndPort[1] == "*")
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Proxy Port");
                    }
                }
            }
        }
    }
}
