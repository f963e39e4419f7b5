using System.Threading.Tasks;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Enterprise and AC have diferent implementations for bellow methods, For MC-31678 technical design
    /// we need to RAISE ALERT by exposing the bellow methods. AlertManager belongs to AC. So we are changing return type
    /// to TASK so that we can use Task.wait method in Enterprise.
    /// </summary>
    /// <remarks>We cant use IAlertManager as Enterprise and AC derives different interfaces from IAlertManager</remarks>
    public interface IAlertManagerWrapper
    {
        /// <summary>
        /// Returns Task so callers can wait on it synchronously.
        /// </summary>
        Task RaiseAlert(int eventId, string extraInfo, string deviceId);
       
        Task RaiseRemAlert(int eventId, string valueToCheck, string valueToShow, string deviceId);

        Task OnAgentlessDeviceSnapshotUpdate(string deviceId);

        Task OnLdapGroupMembershipsChanged(string deviceId);
    }
}
