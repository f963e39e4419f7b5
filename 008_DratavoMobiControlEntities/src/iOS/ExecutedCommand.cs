namespace Dratavo.MobiControl.Entities.iOS
{
    using System;

    /// <summary>
    /// Command that has been executed by the device
    /// </summary>
    [Serializable]
    public class ExecutedCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutedCommand"/> class.
        /// </summary>
        public ExecutedCommand()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutedCommand"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandResponseMessage">The command response message.</param>
        public ExecutedCommand(Command command, string commandResponseMessage)
        {
            // Both arguments are required here, but the parameterless constructor and the public
            // setters can still leave either property null.
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            // An empty response message is accepted; only null is rejected.
            if (commandResponseMessage == null)
            {
                throw new ArgumentNullException("commandResponseMessage");
            }

            this.Command = command;
            this.CommandResponseMessage = commandResponseMessage;
        }

        /// <summary>
        /// Gets or sets the executed command.
        /// </summary>
        public Command Command { get; set; }

        /// <summary>
        /// Gets or sets the command response message.
        /// </summary>
        public string CommandResponseMessage { get; set; }
    }
}
