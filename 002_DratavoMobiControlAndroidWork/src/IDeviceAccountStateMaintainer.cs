using Dratavo.MobiControl.AndroidWork.Model;

using AccountState = Dratavo.MobiControl.AndroidWork.Model.AccountState;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Represents incapsulated way to update device account states.
    /// </summary>
    public interface IDeviceAccountStateMaintainer
    {
        /// <summary>
        /// Affects the device account state.
        /// </summary>
        /// <param name="device">The MC device.</param>
        /// <param name="user">The user.</param>
        /// <param name="executeAsyncBackOffOnApiFailure">If set to <c>true</c> executed async reset device account state back-off on api error, if any happens.</param>
        /// <returns>New state (if changed), null otherwise.</returns>
        AccountState? AffectDeviceAccountState(Entities.Device device, User user, bool executeAsyncBackOffOnApiFailure);

        /// <summary>
        /// Affects the device account state.
        /// </summary>
        /// <param name="androidWorkDevice">The Android Work device.</param>
        /// <param name="user">The user.</param>
        /// <param name="executeAsyncBackOffOnApiFailure">If set to <c>true</c> executed async reset device account state back-off on api error, if any happens.</param>
        /// <returns>New state (if changed), null otherwise.</returns>
        AccountState? AffectDeviceAccountState(Device androidWorkDevice, User user, bool executeAsyncBackOffOnApiFailure);
    }
}
