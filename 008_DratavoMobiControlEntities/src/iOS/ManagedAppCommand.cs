namespace Dratavo.MobiControl.Entities.iOS
{
    using System;

    /// <summary>
    /// Represents a <c>managed</c> App command.
    /// </summary>
    [Serializable]
    public class ManagedAppCommand
    {
        /// <summary>
        /// Gets or sets the command type that needs to be executed by the device. E.g. <see cref="ManagedCommandType.SendAppManagementCommand"/> etc.
        /// </summary>
        public string CommandType { get; set; }

        /// <summary>
        /// Gets or sets the time when the command was issued.
        /// </summary>
        public DateTime TimeIssued { get; set; }
    }
}
