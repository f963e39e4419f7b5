/*
 * Per-device rule operations by device id: updating schedules and applying relocation rules.
 */
namespace Dratavo.MobiControl.Entities.Managers
{
    public interface IRulesManager
    {
        void UpdateSchedules(string deviceId);
        void ApplyRelocationRules(string deviceId);
    }
}
