namespace Dratavo.MobiControl.Entities.DeviceEvents
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public abstract partial class DeviceAction
	{
	}
}
namespace Dratavo.MobiControl.Entities.DeviceEvents
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class GeofenceEvent : Dratavo.MobiControl.Entities.DeviceEvents.DeviceEvent
	{
    	/// <summary>
    	/// Id of the geofence the device crossed; paired with IsEntered so one event type covers
    	/// both crossing directions.
    	/// </summary>
    	public int GeofenceId {get;set;}
        public bool IsEntered {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities.DeviceEvents
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class OutOfContactEvent : Dratavo.MobiControl.Entities.DeviceEvents.DeviceEvent
	{
    	/// <summary>
    	/// Both values are TimeSpan, so callers supply durations rather than raw seconds or
    	/// minutes.
    	/// </summary>
    	public System.TimeSpan Period {get;set;}
        public System.TimeSpan RepeatActionPeriod {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities.DeviceEvents
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class RunScriptDeviceAction : Dratavo.MobiControl.Entities.DeviceEvents.DeviceAction
	{
    	/// <summary>
    	/// Carries both the numeric id and the display name of the script, so a reader can show the
    	/// name without a lookup by id.
    	/// </summary>
    	public int ScriptId {get;set;}
        public string ScriptName {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities.DeviceFilter
{
	/// <summary>
	/// Holds a filter both as a tree of entries (EntryTree) and as a FilterExpression string;
	/// nothing here keeps the two in step, so whoever edits one must decide about the other.
	/// </summary>
	public class DeviceFilter
	{
    	public int Id {get;set;}
        /// <summary>
        /// Fully qualified type names are used because the enclosing namespace and this class are
        /// both called DeviceFilter, which would make a short name ambiguous.
        /// </summary>
        public Dratavo.MobiControl.Entities.DeviceFilter.DeviceFilterType FilterType {get; set;}
        public string Name {get;set;}
        public string Color {get;set;}
        public string Description {get;set;}
        public bool ShowEmptyFolders {get;set;}
        public bool FlattenTree {get;set;}
        /// <summary>
        /// Root group of the entry tree; a null value means no tree has been assigned.
        /// </summary>
        public Dratavo.MobiControl.Entities.DeviceFilter.Entries.DeviceFilterEntryGroup EntryTree {get;set;}
        public string FilterExpression {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	
	public sealed partial class DeviceGroupStatistic
	{
    	/// <summary>
    	/// Setters are internal, so only code in this assembly can fill the counts; outside callers
    	/// see a read-only snapshot of one group's statistics.
    	/// </summary>
    	public LogicalId LogicalId {get; internal set;}
        public int Subgroups { get; internal set; }
        public int TotalDevices { get; internal set; }
        public int TotalOnlineDevices { get; internal set; }
        public int TotalDevicesCanResetPassword {get; internal set;}
        /// <summary>
        /// Unique counts sit beside the Total counts, so a device reachable through more than one
        /// path can be counted differently by the two.
        /// </summary>
        public int UniqueDevices { get; internal set; }
        public int UniqueOnlineDevices { get; internal set; }
        public int DisabledDevices { get; internal set; }
        public int AgentOutdated { get; internal set; }
        public int AgentUpgradeEnabled { get; internal set; }
        /// <summary>
        /// The Knox counters are independent integers; nothing here enforces that activated,
        /// pending and failed add up to any other total.
        /// </summary>
        public int KnoxLicenseActivated { get; internal set; }
        public int KnoxLicensePending { get; internal set; }
        public int KnoxLicenseFailed { get; internal set; }
        public int KnoxSupported { get; internal set; }
        public int KnoxNotSupported { get; internal set; }
        public int KnoxLicensesRequired { get; internal set; }
        public int SupervisedAndActivationLockEnabled { get; internal set; }
        public int CanBypassActivationLock { get; internal set; }
	}
}
namespace Dratavo.MobiControl.Entities.EmailProfile
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Mail;


	public class Profile
	{
    	/// <summary>
    	/// SMTP settings, sender details, message text, recipients and delivery schedule for one
    	/// email profile, all held as settable properties.
    	/// </summary>
    	public int Id {get;set;}
    	public string SmtpHostName {get;set;}
    	public string Name {get;set;}
    	/// <summary>
    	/// PortNo is a short, so it holds values only up to 32767.
    	/// </summary>
    	public short PortNo {get;set;}
    	/// <summary>
    	/// Plain int with no unit or range check applied by this class.
    	/// </summary>
    	public int Timeout {get;set;}
    	public AuthenticationMode AuthenticationMode {get;set;}
    	public bool UseSSL {get;set;}
    	public string UserId {get;set;}
    	/// <summary>
    	/// The Secure attribute from Dratavo.Utilities marks this password property; the attribute
    	/// is not read anywhere in this class.
    	/// </summary>
    	[Dratavo.Utilities.Secure]
    	public string UserPassword {get;set;}
    	public string SenderName {get;set;}
    	public short Priority {get;set;}
    	public string SenderAddress {get;set;}
    	public string Subject {get;set;}
    	public string Message {get;set;}
    	/// <summary>
    	/// Sequence of Recipient items; each carries its own Enabled flag, so a disabled entry can
    	/// stay in the list.
    	/// </summary>
    	public IEnumerable<Recipient> Recipient {get;set;}
    	public SendMethod SendMethod {get;set;}
    	/// <summary>
    	/// Schedule entries are read together with ScheduleTimeZoneId, which names the time zone
    	/// their hour and minute fields refer to.
    	/// </summary>
    	public IEnumerable<Schedule> Schedule {get;set;}
    	public string ScheduleTimeZoneId {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities.EmailProfile
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratavo.Utilities;

	/// <summary>
	/// One time window held as separate hour and minute integers; the class checks no range, so a
	/// caller can store values such as 25 hours.
	/// </summary>
	public class Schedule
	{
    	public ScheduleType Type {get;set;}
    	/// <summary>
    	/// Start and end are split into hours and minutes rather than a TimeSpan, so 9:30 is
    	/// StartTimeHours 9 and StartTimeMinutes 30.
    	/// </summary>
    	public int StartTimeHours {get;set;}
    	public int StartTimeMinutes {get;set;}
    	public int EndTimeHours {get;set;}
    	public int EndTimeMinutes {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities.EmailProfile
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Single email recipient with an address, display name, RecipientType and an on/off flag.
	/// </summary>
	public class Recipient
	{
    	public string EmailAddress {get;set;}
    	public string Name {get;set;}
    	public RecipientType EmailType {get;set;}
    	/// <summary>
    	/// Lets a recipient be switched off while its address stays stored in the profile.
    	/// </summary>
    	public bool Enabled {get;set;}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class Geofence
	{
		/// <summary>
		/// Tenant that owns the geofence; GeofenceId is read together with this value.
		/// </summary>
		public System.Guid TenantId
		{
			get;
			set;
		}


		public int GeofenceId
		{
			get;
			set;
		}


		public string Name
		{
			get;
			set;
		}


		/// <summary>
		/// Polygon corners as LatLong points in sequence order; the class does not check that the
		/// sequence is non-empty or closed.
		/// </summary>
		public IEnumerable<LatLong> Vertexes
		{
			get;
			set;
		}
		
	}
}
namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;

    public partial class DeviceGroup
    {
        /// <summary>
        /// Width of one level in LogicalId; Level divides character positions by it and UniqueId
        /// reads one level's digits with it.
        /// </summary>
        private const int _uniqueIdLength = 11;

        public int Id { get; set; }

        public Guid TenantId { get; set; }

        /// <summary>
        /// Fixed-width hierarchical key; Level and UniqueId parse it on every read, so it must be
        /// non-null before either is used.
        /// </summary>
        public string LogicalId { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public DeviceGroupIcon Icon { get; set; }

        public bool IsVirtual { get; set; }

        public bool IsDynamic { get; set; }

        /// <summary>
        /// Rights are packed into a long, so individual rights are read as bits of this value.
        /// </summary>
        public long UserAccessRights { get; set; }

        public bool CanView { get; set; }

        /// <summary>
        /// Computed on each read from LogicalId rather than stored, so changing LogicalId changes
        /// Level at once.
        /// </summary>
        public int Level
        {
            get
            {
                // Ordinal search for the first run of ten zero characters, which this getter
                // treats as the end of the used levels.
                var pos = LogicalId.IndexOf("0000000000", StringComparison.Ordinal);

                // No zero run found means every level in the string is in use, so the level is
                // worked out from the total length.
                if (pos == -1)
                {
                    // Adding one before dividing allows a final level without a trailing
                    // character: a length of 21 gives (21 + 1) / 11 = 2, and a length of 32 gives
                    // 33 / 11 = 3.
                    return (LogicalId.Length + 1) / _uniqueIdLength;
                } 

                // Integer division by the level width: a run found at index 22 gives level 2, and
                // a run at index 0 gives level 0.
                return pos / _uniqueIdLength;
            }
        }

        /// <summary>
        /// Reads the digits of the deepest used level as an integer, relying on Level to locate
        /// that level.
        /// </summary>
        public int UniqueId
        {
            get
            {
                var level = Level;
                // Level 0 has no segment to read, so 0 is returned before any Substring call that
                // would start at a negative index.
                if (level == 0) return 0;
                // Takes width minus one characters of the last level: for level 2 this is
                // Substring(11, 10), characters 11 to 20; a LogicalId shorter than that throws
                // ArgumentOutOfRangeException.
                var uniqueIdText = LogicalId.Substring((level - 1) * _uniqueIdLength, _uniqueIdLength - 1);
                // int.Parse throws FormatException for non-digit text and OverflowException when
                // ten digits exceed int.MaxValue, for example 3000000000.
                var uniqueId = int.Parse(uniqueIdText, CultureInfo.CurrentCulture);
                return uniqueId;
            }
        }

        /// <summary>
        /// Stored value, separate from the UniqueId computed from LogicalId.
        /// </summary>
        public int NodeId { get; set; }
    }
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class InstalledProgram
	{
        /// <summary>
        /// Seeds every new instance as installed now; object initializers run after this
        /// constructor, so they can still replace these defaults.
        /// </summary>
        public InstalledProgram()
        {
            // Status starts as Installed rather than the enum's default value.
            Status = InstalledProgramStatus.Installed;
            // Installed is a nullable short; 1 is set here while Uninstalled stays null.
            Installed = 1;
            // Uses UTC time taken at construction, not the time the program was actually installed
            // on the device.
            InstalledOn = DateTime.UtcNow;
        }

        #region Properties

        // ReSharper disable once InconsistentNaming
		public string ApplicationId
		{
			get;
			set;
		}

        // ReSharper disable once InconsistentNaming
		public int DevInstalledId
		{
			get;
			set;
		}

		// ReSharper disable once InconsistentNaming
		public string DeviceId
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Version
		{
			get;
			set;
		}

		public string ShortVersion
		{
			get;
			set;
		}

		public int RemindersSent
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable so that an unknown size stays null instead of reading as 0 bytes.
		/// </summary>
		public long? SizeInBytes
		{
			get;
			set;
		}

		public long? DataSizeInBytes
		{
			get;
			set;
		}

		public InstalledProgramStatus Status
		{
			get;
			set;
		}

		public long ManagementSettings
		{
			get;
			set;
		}

		/// <summary>
		/// Installed and Uninstalled are nullable shorts rather than bools, so each can also be
		/// absent.
		/// </summary>
		public short? Installed
		{
			get;
			set;
		}

		public short? Uninstalled
		{
			get;
			set;
		}

		public Container Container
		{
			get; set;
		}

        /// <summary>
        /// Falls back to Name only when ApplicationId is null; an empty ApplicationId is returned
        /// as it is.
        /// </summary>
        public string ApplicationInfo { get { return ApplicationId ?? Name; } }

		#endregion
        /// <summary>
        /// Nullable so that a program with no license has null rather than 0.
        /// </summary>
        public int? LicenseId { get; set; }

        public DateTime? InstalledOn { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class CollectedInteger : CollectedDataItem
	{
		/// <summary>
		/// 64-bit value for one integer data point; the type derives from CollectedDataItem.
		/// </summary>
		public long Value
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.iOS
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public partial class EnrollmentChallenge
	{
        /// <summary>
        /// Raw challenge bytes, read together with ExpiryTime to limit how long the challenge can
        /// be used.
        /// </summary>
        public byte[] Challenge { get; set; }

        /// <summary>
        /// Point in time after which the challenge is treated as expired; this class does not say
        /// which time zone applies.
        /// </summary>
        public DateTime ExpiryTime { get; set; }

        public string UserName { get; set; }

        public string Email { get; set; }

        public int RuleId { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities.iOS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using Dratavo.MobiControl.Entities.EmailProfile;

    /// <summary>
    /// iOS Command info
    /// </summary>
    public partial class Command
    {
        #region Properties

        /// <summary>
        /// Identity column.!-- Identity. Required only in SPs.
        /// </summary>
		public int IosCommandId 
        { get; set; }

        /// <summary>
        /// Unique Id for issued command.
        /// </summary>
        public Guid CommandId 
        { get; set; }

        /// <summary>
        /// Device Id.
        /// </summary>
        // ReSharper disable once InconsistentNaming
		public string DeviceId 
        { get; set; }

        /// <summary>
        /// Command text.
        /// </summary>
        public string CommandText 
        { get; set; }

        /// <summary>
        /// Time(UTC) the command was issued.
        /// </summary>
        public DateTime TimeIssued 
        { get; set; }

        /// <summary>
        /// Time(UTC) the command was sent to the device.
        /// </summary>
        public DateTime? TimeSent 
        { get; set; }
        /// <summary>
        /// 'Policy' Profile - Array of List of Action IDs
        /// </summary>
        public int? ProfileId 
        { get; set; }

        /// <summary>
        /// 'Policy' Profile - Version 1 to 32
        /// </summary>
        public int? VersionNumber
        { get; set; }

        /// <summary>
        /// Ids of configuration actions linked to this command; null and empty are distinct states
        /// here.
        /// </summary>
        public ICollection<int> ConfigurationActionIds
        { get; set; }

        /// <summary>
        /// Numeric device key kept next to the string DeviceId.
        /// </summary>
        public int DeviceNumericId 
        {
            get; 
            set; 
        }

        /// <summary>
        /// Maps each string key to a collection of strings; the dictionary and its collections may
        /// be null until assigned.
        /// </summary>
        public IDictionary<string, ICollection<string>> SentManagedAppCommands 
        { get; set; }

        /// <summary>
        /// Reports whether any command in the list has the same text as this one once each
        /// command's own CommandId has been masked, so two issues of the same command with
        /// different ids count as similar.
        /// </summary>
        public bool IsSimilarToAny(IEnumerable<Command> commands)
        {
            // A null list is an argument error rather than a false result.
            if(commands == null)
            {
                throw new ArgumentNullException("commands");
            }

            // This command must have text; null or empty throws instead of matching other empty
            // commands.
            if (string.IsNullOrEmpty(CommandText))
            {
                throw new ArgumentException("Command text is missing.");
            }

            // Cheap length pre-filter before any string replacement; candidates with null text are
            // skipped, and ToArray enumerates the input once.
            var sameLengthCommands = commands.Where(c => c.CommandText != null && c.CommandText.Length == CommandText.Length).ToArray();

            // No candidate of equal length means no match, so the replacement work is skipped.
            if(sameLengthCommands.Length == 0)
            {
                return false;
            }

            // Masks this command's own id once, outside the per-candidate comparison.
            var commandText = RemoveCommandId(CommandText, CommandId);

            // Each candidate masks its own id before an ordinal equality check, so texts differing
            // only in their ids match; if the list contains this same command, it matches itself.
            return sameLengthCommands.Any(c => RemoveCommandId(c.CommandText, c.CommandId) == commandText);
        }

        /// <summary>
        /// Replaces every occurrence of the id in Guid.ToString form, lower-case hyphenated digits,
        /// with a fixed placeholder; Replace is case-sensitive, so other spellings of the id stay
        /// in the text.
        /// </summary>
        private static string RemoveCommandId(string commandText, Guid commandId)
        {
            return commandText.Replace(commandId.ToString(), "command id");
        }

        #endregion
	}
}
namespace Dratavo.MobiControl.Entities.iOS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratavo.Utilities;

    public partial class Device
    {
        #region Properties

        /// <summary>
        /// Device Identifier
        /// </summary>
        // ReSharper disable once InconsistentNaming
		public string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// Push Magic
        /// </summary>
        
        public string PushMagic
        {
            get;
            set;
        }

        /// <summary>
        /// Unlock Token
        /// </summary>
        
        public Byte[] UnlockToken
        {
            get;
            set;
        }

        /// <summary>
        /// Device Token
        /// </summary>
        public Byte[] TokenId
        {
            get;
            set;
        }


        /// <summary>
        /// Last Status Update
        /// </summary>
        
        public Nullable<DateTime> LastStatusUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// SynRoot Serial No
        /// </summary>
        
        public Nullable<int> ServerId
        {
            get;
            set;
        }

        /// <summary>
        /// Status
        /// </summary>
        
        public EnrollStatus EnrollmentStatus
        {
            get;
            set;
        }

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Device Enrollment Id
        /// </summary>        
		public Nullable<int> EnrollmentId
        {
            get;
            set;
        }

        /// <summary>
        /// Permissions
        /// </summary>
        public int Permissions
        {
            get;
            set;
        }
        #endregion

    }
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public partial class LatLong
	{
		/// <summary>
		/// Coordinates as doubles; no range check is made on latitude or longitude.
		/// </summary>
		public double Latitude
		{
			get;
			set;
		}

		public double Longitude
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class CollectedLocation : CollectedDataItem
	{
		/// <summary>
		/// Latitude and longitude are doubles while altitude, speed and heading are floats, so the
		/// last three carry less precision.
		/// </summary>
		public double Latitude
		{
			get;
			set;
		}
 
		public double Longitude
		{
			get;
			set;
		}

		public float Altitude
		{
			get;
			set;
		}

		public float Speed
		{
			get;
			set;
		}

		public float Heading
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	
	public partial class DeviceNote
	{
		/// <summary>
		/// Note attached to a device, keyed by DeviceId and NoteId, with display data such as
		/// DeviceName and LogicalId copied alongside.
		/// </summary>
		public string DeviceId
		{
			get;
			set;
		}

		public int NoteId
		{
			get;
			set;
		}

		public DeviceNoteIcon Icon
		{
			get;
			set;
		}

		public DateTime EditDate
		{
			get;
			set;
		}

		public string Subject
		{
			get;
			set;
		}

		public string Description
		{
			get;
			set;
		}

        public string DeviceName
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// String copy of the device's group key, in the same fixed-width form DeviceGroup parses.
        /// </summary>
        public string LogicalId
        {
            get;
            set;
        }
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratavo.MobiControl.Entities;
	public partial class LogEntry
	{
		/// <summary>
		/// One log record scoped to a tenant; most descriptive fields are strings that may be null.
		/// </summary>
		public Guid TenantId
		{
			get;
			set;
		}
		/// <summary>
		/// Log ids are 64-bit, unlike most other ids in these classes.
		/// </summary>
		public long LogId
		{
			get;
			set;
		}

		public LogSeverity Severity
		{
			get;
			set;
		}

		public DateTime Date
		{
			get;
			set;
		}

		public string Message
		{
			get;
			set;
		}

		public string ExtraInfo
		{
			get;
			set;
		}

		public string DeviceName
		{
			get;
			set;
		}

		public string ServerName
		{
			get;
			set;
		}

		public string RuleName
		{
			get;
			set;
		}

		public string PackageVersion
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}

		public int EventId
		{
			get;
			set;
		}

        /// <summary>
        /// Nullable, so entries that are not about a device can leave the family unset.
        /// </summary>
        public DeviceFamily? DeviceFamily { get; set; }

        public string UserDisplayName { get; set; }

        public string GroupName { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class CollectedNetworkTraffic : CollectedDataItem
	{
		/// <summary>
		/// Upload and download byte counts are longs, so large totals fit without overflow.
		/// </summary>
		public long BytesUploaded
		{
			get;
			set;
		}

		public long BytesDownloaded
		{
			get;
			set;
		}

		/// <summary>
		/// Interface kind stored as a short code rather than an enum.
		/// </summary>
		public short InterfaceType
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so traffic not tied to a rule keeps RuleId null.
		/// </summary>
		public int? RuleId
		{
			get;
			set;
		}
 
		public string InterfaceId
		{
			get;
			set;
		}
 
		public string Application
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	
    public partial class OldPackage
	{
        /// <summary>
        /// Package name with all of its versions as a sequence of OldPackageVersion.
        /// </summary>
        public string Name { get; set; }
        public IEnumerable<OldPackageVersion> Versions { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class PackageDependency
	{
		/// <summary>
		/// Names a required package and pins it by both internal and external version strings.
		/// </summary>
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Both versions are free-form strings; nothing here compares or parses them.
		/// </summary>
		public string InternalVersion
		{
			get;
			set;
		}

		public string ExternalVersion
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Globalization;

	public partial class PackageHeader
	{
		/// <summary>
		/// Package name
		/// </summary>
		public string PackageName
		{
			get;
			set;
		}

		/// <summary>
		/// Wrapper version used to create package.
		/// </summary>
		public int WrapVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Package build version.
		/// </summary>
		public int BuildVersion
		{
			get;
			set;
		}

		/// <summary>
		/// User version of the package.
		/// </summary>
		public string UserVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Package comment.
		/// </summary>
		public string Comment
		{
			get;
			set;
		}

		/// <summary>
		/// Processor version.
		/// </summary>
		public string Processor
		{
			get;
			set;
		}

		/// <summary>
		/// Platform version.
		/// </summary>
		public string Platform
		{
			get;
			set;
		}

		/// <summary>
		/// Device type.
		/// </summary>
		public DeviceFamily DeviceFamily
		{
			get;
			set;
		}

		/// <summary>
		/// OS version.
		/// </summary>
		public string OSVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Vendor name.
		/// </summary>
		public string VendorName
		{
			get;
			set;
		}

		/// <summary>
		/// Content size in bytes.
		/// </summary>
		public long UncompressedSize
		{
			get;
			set;
		}

		/// <summary>
		/// Extra size in bytes.
		/// </summary>
		public int ExtraSize
		{
			get;
			set;
		}

		/// <summary> Size calculated as number of TransferBlocks.
		/// 
		/// </summary>
		/// <value> The size of the package in TransferBlocks. </value>
		public int PackageSize
		{
			get;
			set;
		}

		/// <summary>
		/// Prompt on the install or uninstall.
		/// </summary>
		public bool PromptOnInstall
		{
			get;
			set;
		}

		/// <summary>
		/// Install prompt message.
		/// </summary>
		public string Prompt
		{
			get;
			set;
		}

		/// <summary>
		/// Install prompt timeout.
		/// </summary>
		public int PromptTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// Internal version of the package.
		/// </summary>
		public string InternalVersion
		{
			// Read-only and computed on each access, so it follows WrapVersion and BuildVersion as
			// they change.
			get
			{
				// Invariant culture keeps the dot separator fixed: WrapVersion 3 and BuildVersion
				// 17 give "3.17".
				return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", WrapVersion, BuildVersion);
			}
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public partial class PackageInstallation
	{
		/// <summary>
		/// One package installation record on one device, with names and ids copied in for display.
		/// </summary>
		public int PackageId
		{
			get;
			set;
		}

		public string PackageName
		{
			get;
			set;
		}

		public string PackageVersion
		{
			get;
			set;
		}

		public string DeviceName
		{
			get;
			set;
		}

        // ReSharper disable once InconsistentNaming
		public string DeviceId
		{
			get;
			set;
		}

		/// <summary>
		/// DevId and DeviceId are separate strings; this class does not tie one to the other.
		/// </summary>
		public string DevId
		{
			get;
			set;
		}

		public PackageInstallationStatus Status
		{
			get;
			set;
		}

		public int ActivationFlag
		{
			get;
			set;
		}

		public int? ContainerId
		{
			get;
			set;
		}

		/// <summary>
		/// Optional reference to the full device record beside the flat identifiers.
		/// </summary>
		public Device Device
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	/// <summary>
	/// Data for package version
	/// </summary>
	public partial class OldPackageVersion
	{
		/// <summary>
		/// One stored package version with its metadata, install prompt settings and dependency
		/// list.
		/// </summary>
		public Guid TenantId
		{
			get;
			set;
		}
 
		public int PackageId
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}
 
		public string ExternalVersion
		{
			get;
			set;
		}
 
		/// <summary>
		/// String here, whereas PackageHeader computes InternalVersion from two integers.
		/// </summary>
		public string InternalVersion
		{
			get;
			set;
		}
 
		public string OSVersion
		{
			get;
			set;
		}
 
		public string Processor
		{
			get;
			set;
		}
 
		public string Platform
		{
			get;
			set;
		}
 
		public DeviceFamily DeviceFamily
		{
			get;
			set;
		}
 
		public string Vendor
		{
			get;
			set;
		}
 
		public string Comment
		{
			get;
			set;
		}
 
		public int Size
		{
			get;
			set;
		}
 
		public int ExtraSize
		{
			get;
			set;
		}
 
		public bool InstallPrompt
		{
			get;
			set;
		}
 
		public string InstallPromptMessage
		{
			get;
			set;
		}
 
		public int InstallPromptTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// Sequence of PackageDependency items this version requires; may be null when unassigned.
		/// </summary>
		public IEnumerable<PackageDependency> Dependencies
		{
			get;
			set;
		}

		/// <summary>
		/// Id of the stored package file that holds this version's content.
		/// </summary>
		public int FileId { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class Page<T>
	{
		/// <summary>
		/// One page of results of any type T, plus the totals a caller needs to request further
		/// pages.
		/// </summary>
		public IEnumerable<T> Results
		{
			get;
			set;
		}

		/// <summary>
		/// Count across all pages, not the number of items in Results.
		/// </summary>
		public int TotalResults
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a page without a tracked maximum id leaves it null.
		/// </summary>
		public int? MaxId
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

    public partial class Profile
    {
        /// <summary>
        /// Connection settings for a remote control session, including timeouts, colour quality and
        /// proxy details.
        /// </summary>
        public string Name { get; set; }

        public ConnectMethod Method { get; set; }

        public ActiveSyncConnectionMode Mode { get; set; }

        public int ConnectTimeoutInSeconds { get; set; }

        public ConnectionSensitivity ConnectionSensitivity { get; set; }

        /// <summary>
        /// Nullable, so no idle timeout is represented as null rather than 0.
        /// </summary>
        public int? IdleTimeoutInMinutes { get; set; }

        public ColorQuality ColorQuality { get; set; }

        public bool AvoidSuspend { get; set; }

        public bool PromptForIP { get; set; }

        public bool UseProxyServer { get; set; }

        public string ProxyServerHostName { get; set; }

        /// <summary>
        /// Port as an int, read together with UseProxyServer and the other proxy fields.
        /// </summary>
        public int ProxyServerPort { get; set; }

        public ProxyServerType ProxyServerType { get; set; }

        public string ProxyServerUserName { get; set; }

        public string ProxyServerPassword { get; set; }
    }
}
namespace Dratavo.MobiControl.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public sealed partial class RmlMessageInfo
	{
		/// <summary>
		/// Server id paired with a message of this same class type.
		/// </summary>
		public int ServerId
		{
			get;
			set;
		}

		/// <summary>
		/// Property type is RmlMessageInfo itself, so messages can nest to any depth and may be
		/// null at the innermost level.
		/// </summary>
		public RmlMessageInfo Message
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.RmlSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public sealed partial class AddDeviceData
	{
		/// <summary>
		/// Model and serial number that identify a device being added.
		/// </summary>
		public string Model
		{
			get;
			set;
		}
 
		public string SerialNumber
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.RmlSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public sealed partial class RmlDeviceData
	{
		/// <summary>
		/// Added device identity plus its parent device's model and serial, its manager id and its
		/// platform.
		/// </summary>
		public AddDeviceData DeviceData
		{
			get;
			set;
		}
 
		public string ParentDeviceModel
		{
			get;
			set;
		}
 
		public string ParentDeviceSerialNumber
		{
			get;
			set;
		}
 
		/// <summary>
		/// Id of the managing device; SetRmlDeviceResult reports a replaced one as
		/// OldDeviceManagerId.
		/// </summary>
		public string ManagerDeviceId
		{
			get;
			set;
		}
 
		public DevicePlatform Platform
		{
			get;
			set;
		}
 
		/// <summary>
		/// IsOnline and WasOnline are kept apart so a change of online state can be detected by
		/// comparing them.
		/// </summary>
		public bool IsOnline
		{
			get;
			set;
		}
 
		public bool WasOnline
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.RmlSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;

	public partial class RmlNotificationData
	{      
        /// <summary>
        /// The only way to set Nouns, since its setter is private.
        /// </summary>
        public RmlNotificationData(NameValueCollection nouns)
        {
            // Stores the reference passed in, so later changes to that collection show through
            // Nouns; null is accepted as given.
            Nouns = nouns;
        }

        /// <summary>
        /// Private setter makes Nouns fixed after construction, while the other properties stay
        /// freely settable.
        /// </summary>
        public NameValueCollection Nouns { get; private set; }

        public string SenderModel { get; set; }

        // ReSharper disable once InconsistentNaming
        public string SenderSerial { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Namespace { get; set; }

        /// <summary>
        /// Held as a string, not a System.DateTime, so no parsing or format check happens here.
        /// </summary>
        public string DateTime { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities.RmlSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class SetRmlDeviceResult
	{
		/// <summary>
		/// Outcome of setting an RML device: the AddRmlDeviceResult action taken, the replaced
		/// manager id and the host logical id.
		/// </summary>
		public AddRmlDeviceResult Action
		{
			get;
			set;
		}
 
		/// <summary>
		/// Manager id that was replaced, if any; may be null when nothing was replaced.
		/// </summary>
		public string OldDeviceManagerId
		{
			get;
			set;
		}
 
		public string HostLogicalId
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class BlockEasAction : Action
	{
	}
}
namespace Dratavo.MobiControl.Entities.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class EmailNotificationAction : Action
	{
		/// <summary>
		/// Action that sends email using the attached ActionEmailProfile.
		/// </summary>
		public ActionEmailProfile EmailProfile
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class RelocateAction : Action
	{
		/// <summary>
		/// Destination group as a string id rather than an int.
		/// </summary>
		public string TargetGroupId
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class ScriptAction : Action
	{
		/// <summary>
		/// Like RunScriptDeviceAction, carries both script id and script name.
		/// </summary>
		public int ScriptId
		{
			get;
			set;
		}
 
		public string ScriptName
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class SendMessageAction : Action
	{
		/// <summary>
		/// Text sent to the device by this action.
		/// </summary>
		public string Message
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Android
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class AddDevicesRule : Dratavo.MobiControl.Entities.Rules.AddDevices.AddDevicesRuleBase
	{
		/// <summary>
		/// Android enrollment rule adding agents, APK file ids, the APK type and a silent admin
		/// activation switch to the shared base.
		/// </summary>
		public IEnumerable<Agent> Agents
		{
			get;
			set;
		}

		/// <summary>
		/// APK entries referenced by integer id.
		/// </summary>
		public IEnumerable<int> ApkList
		{
			get;
			set;
		}

		public ApkType ApkType
		{
			get;
			set;
		}

		public bool SilentAdminActivation
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.AndroidSamsung
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

    public partial class AddDevicesRule : Android.AddDevicesRule
	{
		/// <summary>
		/// Derives from the Android rule, so Samsung devices get every Android setting plus these
		/// two.
		/// </summary>
		public string DomainController
		{
			get;
			set;
		}

        /// <summary>
        /// Boolean switch stored for Samsung devices only.
        /// </summary>
        public bool SkipGoogleAccountAddition
        {
            get;
            set;
        }
	}
}
namespace Dratavo.MobiControl.Entities.Rules
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratavo.MobiControl.Entities.Rules.DeviceRelocation;
	
	public partial class DeviceRelocationRule : Dratavo.MobiControl.Entities.Rules.Rule
	{
		/// <summary>
		/// Sequence of relocation Mapping items that this rule applies.
		/// </summary>
		public IEnumerable<Mapping> Mappings
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.AndroidSamsung
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class DeviceRelocationRule : Dratavo.MobiControl.Entities.Rules.DeviceRelocationRule
	{
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Android
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class DeploymentRule : Dratavo.MobiControl.Entities.Rules.Deployment.DeploymentRuleCommon
	{
		/// <summary>
		/// Android deployment settings added to the shared DeploymentRuleCommon base.
		/// </summary>
		public bool KnoxCapable
		{
			get;
			set;
		}

		public bool ContainerOnly
		{
			get;
			set;
		}

		/// <summary>
		/// Containers this deployment targets; read with ContainerOnly.
		/// </summary>
		public IEnumerable<Container> Containers
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.ContentManagement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class ContentManagementRule : Dratavo.MobiControl.Entities.Rules.Rule
	{
        /// <summary>
        /// Holds a device path, a server path and a SyncFiles set together.
        /// </summary>
        public string DeviceFile { get; set; }

        public string ServerFile { get; set; }

        public Dratavo.MobiControl.Entities.Rules.FileSync.SyncFiles ServerFiles { get; set; }

        /// <summary>
        /// Both dates are nullable, so either bound can be left open.
        /// </summary>
        public DateTime? NotUntilDate { get; set; }

        public DateTime? BestBeforeDate { get; set; }

        public bool RestrictShare { get; set; }

        public bool RestrictCopy { get; set; }

        public bool OnDemand { get; set; }

        /// <summary>
        /// FileNetworks settings, with OverrideFileSettings as the separate flag beside them.
        /// </summary>
        public FileNetworks FileNetworks { get; set; }

        public bool OverrideFileSettings { get; set; }
	}
}
namespace Dratavo.MobiControl.Entities.Rules
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class GPSLocationAccuracy
	{
		/// <summary>
		/// Location accuracy settings: GPS use, required accuracy and distance, both distances in
		/// whole meters.
		/// </summary>
		public bool UseGPS
		{
			get;
			set;
		}

		public int AccuracyInMeters
		{
			get;
			set;
		}

		public int DistanceInMeters
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.DataCollection
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class LocationAccuracy : Dratavo.MobiControl.Entities.Rules.GPSLocationAccuracy
	{
		/// <summary>
		/// Extends GPSLocationAccuracy with one flag, so the accuracy fields stay shared with
		/// geofence alerts.
		/// </summary>
		public bool ReportToServer
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class SyncFiles
	{
		/// <summary>
		/// Files and content categories to sync, held as two separate sequences.
		/// </summary>
		public IEnumerable<SourceFile> File
		{
			get;
			set;
		}

		public IEnumerable<FileContentCategory> Category
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.FilterRelocation
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratavo.MobiControl.Entities.DeviceFilter;
	
	public partial class FilterMapping
	{
        /// <summary>
        /// Links a device group id to a filter; DeviceGroupId is a string.
        /// </summary>
        public string DeviceGroupId { get; set; }
        /// <summary>
        /// global:: is needed because DeviceFilter is also a namespace inside
        /// Dratavo.MobiControl.Entities, which the compiler would find first.
        /// </summary>
        public global::Dratavo.MobiControl.Entities.DeviceFilter.DeviceFilter Filter { get; set; }
	}
    
	public partial class FilterRelocationRule : Dratavo.MobiControl.Entities.Rules.Rule
	{
		/// <summary>
		/// Sequence of FilterMapping items that this rule applies.
		/// </summary>
		public IEnumerable<FilterMapping> Mappings
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class AlertRule : Dratavo.MobiControl.Entities.Rules.Rule
	{
		/// <summary>
		/// Alert rule combining type, repeat flag, details, event entries and the actions to run.
		/// </summary>
		public AlertRuleType AlertType
		{
			get;
			set;
		}

		public bool Repeatable
		{
			get;
			set;
		}

		public AlertRuleDetails Details
		{
			get;
			set;
		}

		public IEnumerable<AlertRuleEventEntry> Events
		{
			get;
			set;
		}

		/// <summary>
		/// Fully qualified because inside this namespace the short name Action would bind to
		/// System.Action through the using directive.
		/// </summary>
		public IEnumerable<global::Dratavo.MobiControl.Entities.Actions.Action> Actions
		{
			get;
			set;
		}

		/// <summary>
		/// Sequence number stored as a plain int; nothing here keeps it unique.
		/// </summary>
		public int SequenceId
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class CustomDataDetails : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleDetails
	{
		/// <summary>
		/// Alert details that point at a monitor schedule by id.
		/// </summary>
		public int MonitorScheduleId
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class DeviceDetails : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleDetails
	{
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class GeofenceDetails : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleDetails
	{
		/// <summary>
		/// Geofence alert details: monitor schedule id plus GPS accuracy settings.
		/// </summary>
		public int MonitorScheduleId
		{
			get;
			set;
		}

		/// <summary>
		/// Property shares its type's name; C# resolves either meaning from context.
		/// </summary>
		public GPSLocationAccuracy GPSLocationAccuracy
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class ServerDetails : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleDetails
	{
		/// <summary>
		/// Servers this alert covers, as a sequence of ids.
		/// </summary>
		public IEnumerable<int> ServerIds
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.Details
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class SystemDetails : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleDetails
	{
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

	public partial class Condition
	{
		/// <summary>
		/// One test in an alert event: an operation, the data type, a string value and an optional
		/// enum name.
		/// </summary>
		public Operation Operation
		{
			get;
			set;
		}

		public DataType DataType
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as text whatever the DataType, so it must be converted before comparison.
		/// </summary>
		public string Value
		{
			get;
			set;
		}

		/// <summary>
		/// Names an enum for the value; may be null when no enum is used.
		/// </summary>
		public string EnumName
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class CustomDataEventEntry : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleEventEntry
	{
		/// <summary>
		/// Custom data events, like device and server events, carry one Condition.
		/// </summary>
		public Condition Condition
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class DeviceEventEntry : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleEventEntry
	{
		public Condition Condition
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratavo.MobiControl.Entities.DeviceEvents;
	
	public partial class GeofenceEventEntry : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleEventEntry
	{
		/// <summary>
		/// Geofence entries use an alert switch and a DeviceEventAction instead of a Condition.
		/// </summary>
		public bool GenerateAlert
		{
			get;
			set;
		}

		/// <summary>
		/// Action run for the geofence event; may be null when none is set.
		/// </summary>
		public DeviceEventAction EventAction
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class ServerEventEntry : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleEventEntry
	{
		public Condition Condition
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	public partial class SystemEventEntry : Dratavo.MobiControl.Entities.Rules.Alerts.AlertRuleEventEntry
	{
	}
}
namespace Dratavo.MobiControl.Entities.Rules.Android
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	
	public partial class ApplicationCatalogRule : Dratavo.MobiControl.Entities.Rules.Rule
	{
		/// <summary>
		/// Catalog rule with an optional banner file and three separate application lists.
		/// </summary>
		public int? BannerFileId
		{
			get;
			set;
		}

		/// <summary>
		/// Enterprise, consumer and Amazon store lists share the ApplicationCatalogEntry type.
		/// </summary>
		public IEnumerable<ApplicationCatalogEntry> EnterpriseApplications
		{
			get;
			set;
		}

		public IEnumerable<ApplicationCatalogEntry> ConsumerApplications
		{
			get;
			set;
		}

		public IEnumerable<ApplicationCatalogEntry> AmazonStoreApplications
		{
			get;
			set;
		}
	}
}
namespace Dratavo.MobiControl.Entities.Rules
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class ApplicationCatalogEntry
    {
        /// <summary>
        /// Backing field that lets the setter rewrite the value; it stays null until the setter
        /// runs.
        /// </summary>
        private string _applicationIdOrUrl;

        public long AppStoreId
        {
            get;
            set;
        }

        public string AppVersion { get; set; }

        public int? ApplicationFileId { get; set; }

        public string ApplicationFileName { get; set; }

        /// <summary>
        /// Returns the rewritten form of whatever was last assigned.
        /// </summary>
        public string ApplicationIdOrUrl
        {
            get
            {
                // Reads null if never set, but string.Empty after a null was assigned.
                return _applicationIdOrUrl;
            }
            set
            {
                // Null becomes an empty string and each space becomes %20, so "my app" is stored
                // as "my%20app"; other characters, and an existing %20, are left unchanged.
                _applicationIdOrUrl = value != null ? value.Replace(" ", "%20") : string.Empty;
            }
        }

        public string Description
        {
            get;
            set;
        }

        public int? IconFileId
        {
            get;
            set;
        }

        public bool IsMandatory { get; set; }

        public string Name
        {
            get;
            set;
        }

        public string Seller { get; set; }

        /// <summary>
        /// Nullable price, read together with Currency.
        /// </summary>
        public float? Price { get; set; }

        public bool PreventBackup { get; set; }

        public bool PromptToInstall
        {
            get;
            set;
        }

        public int? ProvisioningProfileId
        {
            get;
            set;
        }

        public string ProvisioningProfileName
        {
            get;
            set;
        }

        public bool RemoveApp
        {
            get;
            set;
        }

        public string StrongId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable count, separate from the PromptToInstall flag.
        /// </summary>
        public int? TimesPromptToInstall
        {
            get;
            set;
        }

        /// <summary>
        /// Device types this entry supports, as strings.
        /// </summary>
        public IEnumerable<string> SupportedDevices
        {
            get;
            set;
        }

        public string Currency
        {
            get; 
            set;
        }

        public IEnumerable<Screenshot> Screenshots
        {
            get;
            set;
        }

        public string ConfigurationUriTemplate
        {
            get;
            set;
        }

        public string AppConfiguration
        {
            get;
            set;
        }

        public bool UpdateConfiguredDevices
        {
            get;
            set;
        }

        /// <summary>
        /// Icon and details links held as Uri objects rather than strings.
        /// </summary>
        public Uri IconUri { get; set; }
        public Uri DetailsUri { get; set; }

        public string VppAccountGuid
        {
            get; set;
        }

        public string CountryCode
        {
            get; set; 
        }

        public bool IsB2B
        {
            get; set;
        }

        /// <summary>
        /// Indicates whether the application has been explicitly configured for VPP or not.
        /// </summary>
        public bool UseVPP
        {
            get; set;
        }

        /// <summary>
        /// Indicates whether the application has to be deployed using VPP/AppStore
        /// </summary>
        public bool UseVPPExclusive
        {
            get; set;
        }

        /// <summary>
        /// Nullable VPP application id, separate from AppStoreId.
        /// </summary>
        public int? VPPApplicationId { get; set; }

        /// <summary>
        /// Property shares its nullable type's name; null means no assignment type is set.
        /// </summary>
        public AssignmentType? AssignmentType { get; set; }
    }

    public partial class DeploymentSummary
    {
        /// <summary>
        /// Four independent deployment counts; nothing here relates them to one another.
        /// </summary>
        public int InstallCount
        {
            get;
            set;
        }

        public int PendingCount
        {
            get;
            set;
        }

        public int DownloadCount
        {
            get;
            set;
        }

        public int FailCount
        {
            get;
            set;
        }
    }

    public partial class ApplicationInstallSummary
    {
        /// <summary>
        /// Install count for one application, keyed by id and name.
        /// </summary>
        public string ApplicationId { get; set; }
        public string ApplicationName  { get; set; }
        public int InstallCount { get; set; }
    }

    public partial class InstallSummary
    {
        /// <summary>
        /// Number of targets plus a per-application install breakdown.
        /// </summary>
        public int TargetCount { get; set; }
        public IEnumerable<ApplicationInstallSummary> Applications { get; set; }
    }
}
namespace Dratavo.MobiControl.Entities.Rules.iOS
{
    using Dratavo.MobiControl.Entities.Rules.DeviceRelocation;
    using Dratavo.MobiControl.Entities.DeviceConfiguration;
    using System;

    public partial class AddDevicesRule : Dratavo.MobiControl.Entities.Rules.AddDevices.AddDevicesRuleBase
    {
        /// <summary>
        /// Short enrollment link as a Uri.
        /// </summary>
        public Uri ShortUriEnrollment { get; set; }

        public bool AllowStaticEnrollmentProfile { get; set; }

        /// <summary>
        /// Specifies the way to retrieve device identity certificate
        /// </summary>
        public CertificateRetrievalMethod? DeviceIdentityCertificateRetrievalMethod { get; set; }

        /// <summary>
        /// Specifies the way to retrieve agent identity certificate
        /// </summary>
        public CertificateRetrievalMethod? AgentIdentityCertificateRetrievalMethod { get; set; }

        /// <summary>
        /// Four nullable file ids, one per wallpaper kind and size; null leaves that wallpaper
        /// unset.
        /// </summary>
        public int? LockWallpaperSmallFileId { get; set; }

        public int? LockWallpaperLargeFileId { get; set; }

        public int? HomeWallpaperSmallFileId { get; set; }

        public int? HomeWallpaperLargeFileId { get; set; }

        /// <summary>
        /// Boolean switch for naming the device during enrollment.
        /// </summary>
        public bool SetDeviceNameDuringEnrollment { get; set; }
    }
}
