namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class LockdownButtonEvent
    {
        /// <summary>
        /// kind of button event.
        /// </summary>
        public ButtonEvent ButtonEvent { get; set; }

        /// <summary>
        /// Application tied to this button event.
        /// </summary>
        public ApplicationLockdownInfo Application { get; set; }
    }
}
