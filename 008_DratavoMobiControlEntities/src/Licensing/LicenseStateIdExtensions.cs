using System.Linq;
using Dratavo.MobiControl.Entities.Licensing.Com;

// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Contains utility extension methods for <see cref="LicenseStateId" />.
    /// </summary>
    public static class LicenseStateIdExtensions
    {
        /// <summary>
        /// The license states for which the activation welcome screen may be skipped. Production
        /// and Subscription are not listed because HasWelcomeScreen already returns false for them.
        /// </summary>
        private static readonly LicenseStateId[] WelcomeCanBeSkipped = new[]
        {
            LicenseStateId.MaintenanceExpired,
            LicenseStateId.MaintenanceExpiring,
            LicenseStateId.SubscriptionExpiring,
            LicenseStateId.SubscriptionGrace,
            LicenseStateId.Trial,
            LicenseStateId.Grace,
        };

        /// <summary>
        /// Converts the <see cref="LicenseStateId" /> to <see cref="LicenseSimplifiedState" />.
        /// </summary>
        /// <param name="stateId">The source license state.</param>
        /// <returns>The simplified license state.</returns>
        /// <exception cref="System.InvalidOperationException">Invalid license state:  + stateId</exception>
        public static LicenseSimplifiedState GetLicenseSimplifiedState(this LicenseStateId stateId)
        {
            // Every defined state must be in one of these groups. A new LicenseStateId value that
            // is not added here throws InvalidOperationException and is not given a default.
            switch (stateId)
            {
                case LicenseStateId.Production:
                case LicenseStateId.MaintenanceExpiring:
                case LicenseStateId.MaintenanceExpired:
                case LicenseStateId.Subscription:
                case LicenseStateId.SubscriptionExpiring:
                case LicenseStateId.SubscriptionGrace:
                    return LicenseSimplifiedState.Active;
                case LicenseStateId.Grace:
                case LicenseStateId.Trial:
                    return LicenseSimplifiedState.Demo;
                case LicenseStateId.Clean:
                case LicenseStateId.Decommissioned:
                case LicenseStateId.Expired:
                    return LicenseSimplifiedState.None;
                default:
                    // Values that are outside the enum, or not listed above, end here.
                    throw new System.InvalidOperationException("Invalid license state: " + stateId);
            }
        }

        /// <summary>
        /// Determines whether the license state is <see cref="LicenseStateId.Production" /> or <see cref="LicenseStateId.Subscription" />.
        /// </summary>
        /// <param name="state">The license state.</param>
        /// <returns><c>true</c> if the license <paramref name="state" /> is <see cref="LicenseStateId.Production" /> or <see cref="LicenseStateId.Subscription" />; otherwise <c>false</c>.</returns>
        public static bool IsProductionOrSubscriptionState(this LicenseStateId state)
        {
            // This is true for every state that is neither Trial nor a failed state, so the
            // Expiring, MaintenanceExpired and SubscriptionGrace states count as well, not only
            // Production and Subscription.
            return LicenseStateId.Trial != state && !state.IsFailedActivationResultState();
        }
        
        /// <summary>
        /// Determines whether the license state is failed activation result state.
        /// </summary>
        /// <param name="state">The license state.</param>
        /// <returns><c>true</c> if the license <paramref name="state" /> is failed activation result state; otherwise <c>false</c>.</returns>
        public static bool IsFailedActivationResultState(this LicenseStateId state)
        {
            // Grace counts as a failed result here, even though GetLicenseSimplifiedState maps it
            // to Demo.
            switch (state)
            {
                case LicenseStateId.Clean:
                case LicenseStateId.Grace:
                case LicenseStateId.Decommissioned:
                case LicenseStateId.Expired:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the specified state is the "can be skipped" state for activation welcome dialog.
        /// </summary>
        /// <param name="state">The license state.</param>
        /// <returns><c>true</c> if specified license<paramref name="state" /> is the "Can be skipped" for welcome dialog; otherwise <c>false</c>.</returns>
        public static bool IsActivationWelcomeScreenCanBeSkipped(this LicenseStateId state)
        {
            // A linear scan over a short fixed array; the result is true only for the listed
            // states.
            return WelcomeCanBeSkipped.Any(s => s == state);
        }

        /// <summary>
        /// Determines whether the license activation result state prevents server from starting.
        /// </summary>
        /// <param name="stateId">The license state.</param>
        /// <returns><c>true</c> if the license <paramref name="stateId" /> is decommissioned or expired; otherwise <c>false</c>.</returns>
        public static bool IsAllowedToUseApplication(this LicenseStateId stateId)
        {
            // Only Expired and Clean block use. Decommissioned is allowed here, even though the
            // summary above names it.
            return !((stateId == LicenseStateId.Expired) || (stateId == LicenseStateId.Clean));
        }

        /// <summary>
        /// Determines whether the license activation result state represents the license type without detailed info.
        /// </summary>
        /// <param name="state">The license state.</param>
        /// <returns><c>true</c> if the license <paramref name="state" /> is expired, grace or clean; otherwise <c>false</c>.</returns>
        public static bool IsNoLicenseInfo(this LicenseStateId state)
        {
            // These are the three states for which no detailed license information is shown.
            return LicenseStateId.Expired == state || LicenseStateId.Grace == state || LicenseStateId.Clean == state;
        }

        /// <summary>
        /// Welcomes the display rule.
        /// </summary>
        /// <param name="stateId">The state id.</param>
        /// <returns>System.Boolean.</returns>
        public static bool HasWelcomeScreen(this LicenseStateId stateId)
        {
            // Every state except Production and Subscription has a welcome screen, which includes
            // the failed states and states not in WelcomeCanBeSkipped.
            return stateId != LicenseStateId.Production && stateId != LicenseStateId.Subscription;
        }
    }
}
