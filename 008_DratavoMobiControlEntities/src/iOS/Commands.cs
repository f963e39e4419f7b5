using System;

namespace Dratavo.MobiControl.Entities.iOS
{
    /// <summary>
    /// MDM response for executed commands and pending commands on the device
    /// </summary>
    [Serializable]
    public class Commands
    {
        /// <summary>
        /// Gets or sets the executed commands.
        /// </summary>
        public ExecutedCommand[] ExecutedCommands { get; set; }

        /// <summary>
        /// Gets or sets the remaining commands.
        /// </summary>
        public Command[] RemainingCommands { get; set; }
    }
}
