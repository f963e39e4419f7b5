namespace Dratavo.MobiControl.Entities.iOS
{
    using System;

    /// <summary>
    ///     Represents a <c>MDM Command</c> to be issued to the device.
    /// </summary>
    /// <remarks>
    ///     This is a list of all commands and their parameters that can be sent via this MDM server.
    /// </remarks>
    [Serializable]
    public class ManagedCommand
    {
        /// <summary>
        ///     Gets or sets the managed command id.
        /// </summary>
        public int ManagedCommandId { get; set; }

        /// <summary>
        ///     Gets or sets the device id.
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        ///     Gets or sets the command type that needs to be executed by the device. E.g. <see cref="ManagedCommandType.DeviceInformation" /> etc.
        /// </summary>
        public string CommandType { get; set; }

        /// <summary>
        ///     Gets or sets the time when the command was issued.
        /// </summary>
        public DateTime TimeIssued { get; set; }

        /// <summary>
        ///     Gets or sets the time when the command was sent (and acknowledged) by the device.
        /// </summary>
        public DateTime? TimeSent { get; set; }

        /// <summary>
        ///     Gets or sets the identifier of the application in question when the <see cref="CommandType" /> is <see cref="ManagedCommandType.SendAppManagementCommand" />.
        /// </summary>
        public string ApplicationIdentifier { get; set; }
    }
}
