
/*
 * Holds an optional idle timeout length, its time unit, and an idle-lock flag.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class IdleTimeout
    {
        public int? IdleTimeoutInTimeUnits { get; set; }
        public UnitsOfTime? UnitOfTime { get; set; }
        public bool LockWhenIdle { get; set; }
    }
}
