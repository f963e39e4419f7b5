using System;
using System.Linq;
using Dratavo.MobiControl.Exceptions;
using System.Collections.Generic;
using Dratavo.Integration.Apple.Protocol.PList;

namespace Dratavo.MobiControl.Entities.iOS
{
    /// <summary>
    /// Wraps a SessionState and manages its queue of commands for one Apple device; the device
    /// objects are loaded lazily on first access.
    /// </summary>
    public class Session
    {
        private readonly SessionState _sessionState;

        public Session(SessionState sessionState,
            string deviceId,
            Func<Dratavo.MobiControl.Entities.Device> deviceValueFactory,
            Func<Device> appleDeviceValueFactory)
        {
            if (sessionState == null)
            {
                throw new ArgumentNullException("sessionState");
            }
            if (deviceValueFactory == null)
            {
                throw new ArgumentNullException("deviceValueFactory");
            }
            if (appleDeviceValueFactory == null)
            {
                throw new ArgumentNullException("appleDeviceValueFactory");
            }
            if (string.IsNullOrWhiteSpace(deviceId))
            {
                throw new ArgumentException("Value cannot be null or empty or contain space characters only", "deviceId");
            }
            // The session and its state must refer to the same device; the comparison is exact and
            // case-sensitive.
            if (sessionState.DeviceId != deviceId)
            {
                throw new InternalLogicException("Device id does not correspond to session state device id");
            }

            _sessionState = sessionState;
            DeviceId = deviceId;
            // The factories run only on first access to Value, so building a session does not load
            // either device.
            Device = new Lazy<Dratavo.MobiControl.Entities.Device>(deviceValueFactory);
            AppleDevice = new Lazy<Device>(appleDeviceValueFactory);
        }

        // Device id of the client handled by this session.
        public string DeviceId { get; private set; }
        // Device from where this session is connected.
        public Lazy<Dratavo.MobiControl.Entities.Device> Device { get; private set; }
        // Device from where this session was initiated.
        public Lazy<Device> AppleDevice { get; private set; }

        /// <summary>
        /// Adds <paramref name="command"/> into the queue.
        /// </summary>
        /// <param name="command">The command to add.</param>
        /// <exception cref="ArgumentNullException"><paramref name="command"/> is <c>null</c>.</exception>
        /// <exception cref="InternalLogicException">Command with the same <see cref="Command.CommandId"/> already exists.</exception>
        public void AddCommand(Command command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            // A duplicate id is treated as a logic error, while a similar command below is
            // silently skipped.
            if (_sessionState.Commands.Any(c => c.CommandId == command.CommandId))
            {
                throw new InternalLogicException("Cannot add command as command with the same id is already part of the session");
            }
            // A command similar to one already queued is dropped without error.
            if (command.IsSimilarToAny(_sessionState.Commands))
            {
                return;
            }

            _sessionState.Commands.Add(command);
        }

        /// <summary>
        /// Marks the command as sent. <see cref="Command.TimeSent"/> is set to the time when the command was transmitted to the device.
        /// </summary>
        /// <param name="command">The command to mark as sent.</param>
        /// <exception cref="ArgumentNullException"><paramref name="command"/> is <c>null</c>.</exception>
        /// <exception cref="InternalLogicException">Attempt to mark command as sent that was not added to the session.</exception>
        public void MarkCommandAsSent(Command command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            // Contains uses the command's equality, so the instance must match one already in the
            // session.
            if (!_sessionState.Commands.Contains(command))
            {
                throw new InternalLogicException("Cannot mark command as sent as it was not part of the session.");
            }

            command.TimeSent = DateTime.UtcNow;
        }

        /// <summary>
        /// Marks all remaining commands as <see cref="Command.TimeSent"/> is <c>null</c> (was not sent).
        /// </summary>
        public void MarkRemainingCommandsAsNotSent()
        {
            // Resets every command in the queue, including ones already marked as sent, so all of
            // them are offered again.
            foreach (var c in _sessionState.Commands)
            {
                c.TimeSent = null;
            }
        }

        /// <summary>
        /// Deletes <paramref name="command"/> from the session.
        /// </summary>
        /// <param name="command">The command to delete.</param>
        /// <exception cref="ArgumentNullException"><paramref name="command"/> is <c>null</c>.</exception>
        /// <exception cref="InternalLogicException">Attempt to delte command that was not added to the session.</exception>
        public void DeleteCommand(Command command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (!_sessionState.Commands.Contains(command))
            {
                throw new InternalLogicException("Cannot delete command as it was not part of the session.");
            }

            _sessionState.Commands.Remove(command);
        }

        /// <summary>
        /// Finds the next command in the queue that is ready for sending to the device.
        /// </summary>
        /// <returns>The command or <c>null</c> if there is no command to be sent.</returns>
        public Command FindNextCommand()
        {
            // Returns the oldest unsent command by TimeIssued; commands already sent are skipped
            // until they are reset to not sent.
            return _sessionState.Commands.OrderBy(c => c.TimeIssued).FirstOrDefault(c => c.TimeSent == null);
        }

        public Command FindCommandById(Guid id)
        {
            // SingleOrDefault throws if two commands share the id; AddCommand prevents that.
            return _sessionState.Commands.SingleOrDefault(c => c.CommandId == id);
        }

        public Command[] FindProfileCommands()
        {
            // Commands with a ProfileId are the ones related to profiles.
            return _sessionState.Commands.Where(c => c.ProfileId != null).ToArray();
        }

        /// <summary>
        /// Adds the command processed by device.
        /// </summary>
        /// <param name="executedCommand">The command that was completed by the device.</param>
        /// <exception cref="ArgumentNullException"><paramref name="executedCommand"/> is <c>null</c>.</exception>
        public void AddExecutedCommand(ExecutedCommand executedCommand)
        {
            if (executedCommand == null)
            {
                throw new ArgumentNullException("executedCommand");
            }

            _sessionState.ExecutedCommands.Add(executedCommand);
        }

        /// <summary>
        /// Gets the commands processed by the device.
        /// </summary>
        /// <returns>The commands.</returns>
        public ExecutedCommand[] GetExecutedCommands()
        {
            return _sessionState.ExecutedCommands.ToArray();
        }

        /// <summary>
        /// Gets the commands that were not yet processed by the device.
        /// </summary>
        /// <returns>The commands.</returns>
        public Command[] GetRemainingCommands()
        {
            return _sessionState.Commands.ToArray();
        }

        /// <summary>
        /// Requests processing of the pending commands with priority.
        /// </summary>
        public void RequestPriorityProcessing()
        {
            _sessionState.RequestPriorityProcessing();
        }

        /// <summary>
        /// Indicates whether commands should be processed as soon as possible.
        /// </summary>
        public bool IsPriorityProcessingNeeded()
        {
            return _sessionState.PriorityProcessingNeeded;
        }
        /// <summary>
        /// Moves the ManagedSettings command to end of commands queue with five additional milliseconds of timestamp
        /// </summary>
        public void MoveManagedSettingsCommandToBack()
        {
            //find existing
            var currentCommands = _sessionState.Commands.Where(IsManagedSettingsCommand).ToArray();
            //change time-stamp
            foreach (var currentCommand in currentCommands)
            {
                // Each command gets the current time plus 5 ms, which sorts it after commands
                // issued before now in FindNextCommand.
                currentCommand.TimeIssued = DateTime.UtcNow.AddMilliseconds(5);
            }
        }

        private bool IsManagedSettingsCommand(Command command)
        {
            // Parses each command's text; all matching commands in the loop above get the same new
            // timestamp.
            var propertyList = PListUnstructuredSerializer.Deserialize(command.CommandText);
            var requestsByType = propertyList.GetValues("RequestType");
            return requestsByType.Contains("Settings");
        }
    }
}
