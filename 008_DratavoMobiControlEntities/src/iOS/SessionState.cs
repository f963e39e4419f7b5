/*
 * Holds the state of one device session: the trimmed device id, the enrollment validation flag,
 * authorization data, the pending, initial and executed command collections, and a priority flag.
 * Session wraps an instance and changes its Commands, ExecutedCommands and priority flag through
 * it. Nothing here sets the priority flag or the validation flag back to false once they are true.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Extensions;

namespace Dratavo.MobiControl.Entities.iOS
{
    public class SessionState
    {
        /// <summary>
        /// Internal, so only code in this assembly creates instances. deviceId must not be null
        /// because it is trimmed.
        /// </summary>
        internal SessionState
        (
            string deviceId,
            bool? wasDeviceEnrollmentValidated,
            string deviceCertificateSerialNumber,
            string deviceUserName,
            string deviceDomainName,
            ICollection<Command> commands,
            ICollection<int> initialCommandIds,
            ICollection<ExecutedCommand> executedCommands,
            bool priorityProcessingNeeded
        )
        {
            // Trimming turns " abc " into "abc". Session compares its own deviceId with this value
            // using !=, so a Session built with the untrimmed id is rejected.
            DeviceId = deviceId.Trim();
            DeviceCertificateSerialNumber = deviceCertificateSerialNumber;
            DeviceUserName = deviceUserName;
            DeviceDomainName = deviceDomainName;
            WasDeviceEnrollmentValidated = wasDeviceEnrollmentValidated;
            InitialCommandIds = initialCommandIds.AsWritable();
            Commands = commands.AsWritable();
            // Stored as given, unlike the other two collections, which pass through AsWritable;
            // Session.AddExecutedCommand adds to it directly.
            ExecutedCommands = executedCommands;
            PriorityProcessingNeeded = priorityProcessingNeeded;
        }

        public bool PriorityProcessingNeeded { get; private set; }
        public string DeviceId { get; private set; }
        public bool? WasDeviceEnrollmentValidated { get; private set; }
        public string DeviceCertificateSerialNumber { get; private set; }
        public string DeviceUserName { get; private set; }
        public string DeviceDomainName { get; private set; }
        public ICollection<Command> Commands { get; private set; }
        public ICollection<int> InitialCommandIds { get; private set; }
        public ICollection<ExecutedCommand> ExecutedCommands { get; private set; }

        public void DeviceEnrollmentValidated()
        {
            WasDeviceEnrollmentValidated = true;
        }

        public void AuthorizeWithCertificate(string deviceCertificateSerialNumber)
        {
            if (string.IsNullOrEmpty(deviceCertificateSerialNumber))
            {
                throw new ArgumentException("Value cannot be null or empty", "deviceCertificateSerialNumber");
            }

            DeviceCertificateSerialNumber = deviceCertificateSerialNumber;
        }

        /// <summary>
        /// Only the user name must be non-empty; the domain name is not checked and may be null or
        /// empty.
        /// </summary>
        public void AuthorizeWithUserName(string deviceUserName, string domainName)
        {
            if (string.IsNullOrEmpty(deviceUserName))
            {
                throw new ArgumentException("Value cannot be null or empty", "deviceUserName");
            }

            DeviceUserName = deviceUserName;
            DeviceDomainName = domainName;
        }

        public void RequestPriorityProcessing()
        {
            PriorityProcessingNeeded = true;
        }
    }
}
