/*
 * Server settings: id, name and status, three address lists, timing values such as the pulse
 * timeout and the schedule interval, thread pool bounds, switches for the log file and metrics,
 * and an optional certificate id.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    public class Server
    {
        public int ServerId { get; set; }

        public string Name { get; set; }

        public ServerStatus Status { get; set; }

        public IEnumerable<string> DeploymentServerManagementAddresses { get; set; }

        public IEnumerable<string> DeploymentServerAgentAddresses { get; set; }

        public IEnumerable<string> LocalAddresses { get; set; }

        public int PulseTimeout { get; set; }

        public int RuleReload { get; set; }

        public int ScheduleInterval { get; set; }

        /// <summary>
        /// Minimum, maximum and burst thread counts; nothing here checks how they are ordered.
        /// </summary>
        public int MinThreads { get; set; }

        public int MaxThreads { get; set; }

        public int MaxBurstThreads { get; set; }

        public bool LogFile { get; set; }

        public int PulseWaitInterval { get; set; }

        public bool Metrics { get; set; }

        public int? CertificateId { get; set; }
    }
}
