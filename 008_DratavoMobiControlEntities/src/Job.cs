using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>Represents the result of an individual execution of an application deployment.</summary>
    public class Job
    {
        /// <summary>
        /// Gets/sets the rule that was responsible for the installation.<br />
        /// Can be <see langword="null"/> for one-time deployments.
        /// </summary>
        public int? RuleId { get; set; }

        /// <summary>Gets the ID of the application package that was installed.</summary>
        public int PackageId { get; set; }

        /// <summary>Identifies the device onto which the application had been deployed.</summary>
        public string DevId { get; set; }

        /// <summary>Gets/sets the status of the deployment job.</summary>
        public PackageInstallationStatus Status { get; set; }

        /// <summary>Gets the number of times deployment jobs has been attempted for it.</summary>
        public int? AttemptNo { get; set; }

        /// <summary>The time when the device started downloading the application package.</summary>
        public DateTime? StartTime { get; set; }

        /// <summary>The time when the device reported the final job status.</summary>
        public DateTime? EndTime { get; set; }

        /// <summary>Gets the ID of the container that was installed.</summary>
        public int? ContainerId { get; set; }
    }
}
