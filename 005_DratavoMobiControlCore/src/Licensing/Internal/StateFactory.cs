/*
 * Builds a LicenseState for a given LicenseStateId from activation data. A static table maps each
 * id to a builder delegate. The public CreateState runs the matching builder and then stamps the
 * id onto the result, so builders never set StateId themselves. Most builders use the license's
 * service expiry date. Grace uses the environment's grace period expiry, and Clean returns an
 * empty state. An id missing from the table makes the dictionary lookup throw
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class StateFactory
    {
        private static readonly Dictionary<LicenseStateId, Func<ActivationData, LicenseState>> Dictionary = new Dictionary<LicenseStateId, Func<ActivationData, LicenseState>>
        {
            { LicenseStateId.Clean, data => new LicenseState() },
            { LicenseStateId.Grace, data => CreateState(data.Environment.GracePeriodExpiryDate) },
            { LicenseStateId.Trial, CreateState },
            { LicenseStateId.Expired, CreateState },
            { LicenseStateId.Production, CreateState },
            { LicenseStateId.Subscription, CreateState },
            { LicenseStateId.MaintenanceExpiring, CreateState },
            { LicenseStateId.SubscriptionGrace, data =>
                {
                    var expiryDate = data.License.ServiceExpDate;

                    var state = CreateState(expiryDate);
                    // ExpireDate stays the service expiry date, but DaysToExpiry is counted toward
                    // a date 30 days later.
                    state.DaysToExpiry = expiryDate.AddDays(30).DaysToExpiry();
                    return state;
                }
            },
            { LicenseStateId.SubscriptionExpiring, CreateState },
            { LicenseStateId.Decommissioned,
                data =>
                {
                    // If no decommission date is set, the state falls back to Posix.InitialDate.
                    DateTime dateTime = data.License.DecommissionDate != null ? data.License.DecommissionDate.Value : Posix.InitialDate;
                    return CreateState(dateTime);
                }
            },
            { LicenseStateId.MaintenanceExpired,
                data =>
                {
                    // Prefers the decommission date when one exists. Otherwise it uses the service
                    // expiry date, and a null License gives default(DateTime) through the
                    // ActivationData overload.
                    return (data.License != null && data.License.DecommissionDate != null)
                        ? CreateState(data.License.DecommissionDate.Value)
                        : CreateState(data);
                }
            }
        };

        public static LicenseState CreateState(LicenseStateId stateId, ActivationData data)
        {
            var ret = Dictionary[stateId](data);

            // Set after the builder runs, so the same builder (CreateState) can serve several ids.
            ret.StateId = stateId;

            return ret;
        }

        private static LicenseState CreateState(ActivationData data)
        {
            return CreateState(data.License != null ? data.License.ServiceExpDate : default(DateTime));
        }

        private static LicenseState CreateState(DateTime expiryDate)
        {
            var state = new LicenseState { ExpireDate =  expiryDate, DaysToExpiry = expiryDate.DaysToExpiry()};
            return state;
        }
    }
}
