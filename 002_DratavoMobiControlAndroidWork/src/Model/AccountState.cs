namespace Dratavo.MobiControl.AndroidWork.Model
{
    /// <summary>
    /// Could be enabled or disabled.
    /// </summary>
    public enum AccountState
    {
        /// <summary>
        /// Enabled.
        /// </summary>
        Enabled = 0,

        /// <summary>
        /// Disabled.
        /// </summary>
        Disabled
    }
}
