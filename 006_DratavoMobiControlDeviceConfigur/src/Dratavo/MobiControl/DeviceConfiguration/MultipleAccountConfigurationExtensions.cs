/*
 * Turns each payload whose section holds several accounts into one payload per section that Split
 * returns, and leaves other payloads unchanged. ToArray materializes the result in input order.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public static class MultipleAccountConfigurationExtensions
    {
        public static ICollection<Payload> Split(this ICollection<Payload> payloads)
        {
            return payloads.SelectMany(p =>
            {
                var multipleAccountSection = p.DeviceConfigurationSection as IMultipleAccountConfiguration;
                // Any account count other than exactly 1, including 0, goes through Split. Each
                // new payload keeps the source payload's ModifiedByUserId.
                if (multipleAccountSection != null && multipleAccountSection.NumberOfAccounts != 1)
                {
                    return multipleAccountSection.Split().Select(c => new Payload(c, p.ModifiedByUserId));
                }
                return new[] { p };
            }).ToArray();
        }
    }
}
