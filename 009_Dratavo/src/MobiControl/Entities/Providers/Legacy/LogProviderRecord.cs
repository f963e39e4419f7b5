using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.Utilities.Extensions;

// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Represents a record to be stored through <see cref="ILogProvider"/>.
    /// </summary>
    [Serializable]
    public sealed class LogProviderRecord
    {
        /// <summary>
        /// Initializes a new <see cref="LogProviderRecord"/> instance.
        /// </summary>
        /// <param name="tenantId">The tenant this log record is targetted to.</param>
        /// <param name="category">The log category.</param>
        /// <param name="severity">The log severity.</param>
        /// <param name="message">The log message.</param>
        public LogProviderRecord(Guid tenantId, LogCategory category, LogSeverity severity, LogMessage message)
        {
            // Category, severity, message and tenant are fixed at construction; the optional
            // association fields below can be set afterwards.
            TenantId = tenantId;
            Category = category;
            Severity  = severity;
            Message = message;
        }


        /// <summary>
        /// Initializes a new <see cref="LogProviderRecord"/> instance without specifying a specific tenant ID.
        /// </summary>
        /// <param name="category">The log category.</param>
        /// <param name="severity">The log severity.</param>
        /// <param name="message">The log message.</param>
        /// <remarks>The new instance will have empty tenat ID.</remarks>
        public LogProviderRecord(LogCategory category, LogSeverity severity, LogMessage message)
            : this(Guid.Empty, category, severity, message)
        {

        }

        /// <summary>
        /// Guid.Empty when the record was built without a tenant.
        /// </summary>
        public Guid TenantId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the log category.
        /// </summary>
        public LogCategory Category
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the log severity.
        /// </summary>
        public LogSeverity Severity
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the log message.
        /// </summary>
        public LogMessage Message
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a string describing extra information to be included on the log message.
        /// </summary>
        public string ExtraInfo 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets or sets the device ID of the device this log message is associated to.
        /// </summary>
        public string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the logical ID of the configuration or setting this log message is associated to.
        /// </summary>
        public LogicalId? LogicalId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ID of the server this log message is associated to.
        /// </summary>
        public int? ServerId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the version ID of the package this log message is associated to.
        /// </summary>
        public int? PackageVersionId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ID of the rule this log message is associated to.
        /// </summary>
        public int? RuleId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the file ID this log message is associated to.
        /// </summary>
        public int? FileId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the schedule ID this log message is associated to.
        /// </summary>
        public int? ScheduleId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the device family this log message is associated to.
        /// </summary>
        public DeviceFamily? DeviceFamily
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user name of the user this log message is associated to.
        /// </summary>
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the display name of the user this log message is associated to.
        /// </summary>
        public string UserDisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether this log message must be considered an alert only.
        /// </summary>
        public Boolean IsAlertOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ID of the profile this log message is associated to.
        /// </summary>
        public int? ProfileId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets extra information to be included on the log message.
        /// </summary>
        public ICollection<object> ExtraData
        {
            // ExtraData is stored in ExtraInfo as items joined by "||". For example, {"a", null,
            // 5} is saved as "a||||5" and read back as {"a", "5"}, because RemoveEmptyEntries
            // drops the empty item. Items come back as strings, and any item that contains "||" is
            // split apart.
            get
            {
                return !string.IsNullOrEmpty(ExtraInfo) 
                    ? ExtraInfo.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Cast<object>().ToArray() 
                    : new object[0];
            }
            set
            {
                // Assigning null leaves ExtraInfo unchanged rather than clearing it.
                if (value == null)
                {
                    return;
                }

                // Null items become empty strings, so they do not survive a round trip.
                ExtraInfo = value.Select(i => i == null ? string.Empty : i.ToString()).Join("||");
            }
        }
    }
}
