using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents exchange active sync section configuration of Windows CE.
    /// </summary>
    public class ExchangeActiveSyncSection : DeviceConfigurationSection, IHaveUserSpecifiedName
    {
        /// <summary>
        /// The name of active sync Exchange Server domain user who has a mailbox on that server.
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// The name of Exchange Server.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// User’s name format. 
        /// </summary>
        public UserNameFormat UserNameFormat { get; set; }

        /// <summary>
        /// Gets or sets the user name. 
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// If true, user password is recorded and saved into the Windows CE device.
        /// </summary>
        public bool SavePassword { get; set; }

        /// <summary>
        /// If true, SSL activation button will be visible in the Device.
        /// </summary>
        public bool AllowSSLOption { get; set; }

        /// <summary>
        /// If true, SSL will be activated.
        /// </summary>
        public bool UseSSL { get; set; }

        /// <summary>
        /// Active sync service can sync email into the device.
        /// </summary>
        public bool EnableEmail { get; set; }

        /// <summary>
        /// The time in which device email should be synchronized.
        /// </summary>
        public int EmailSyncThePast { get; set; }

        /// <summary>
        /// The size of the email message.
        /// </summary>
        public long EmailSize { get; set; }

        /// <summary>
        /// The size of the HTMLEmail attachments.
        /// </summary>
        public long HTMLEmailSize { get; set; }

        /// <summary>
        /// The size of the file attachments.
        /// </summary>
        public long FileAttachmentSize { get; set; }

        /// <summary>
        /// If true, activesync service will sync calendar.
        /// </summary>
        public bool EnableCalendar { get; set; }

        /// <summary>
        /// Sync calendar the past specified days.
        /// </summary>
        public int CalendarSyncThePast { get; set; }

        /// <summary>
        /// If true, contacts will be synced.
        /// </summary>
        public bool EnableContact { get; set; }

        /// <summary>
        /// If true, task will be synced.
        /// </summary>
        public bool EnableTask { get; set; }

        /// <summary>
        /// The size of the notes.
        /// </summary>
        public long NoteSize { get; set; }

        /// <summary>
        /// Gets or sets the peak start time in device format.
        /// Each bit represents a 30 minute interval.
        /// For instance, bit 0-29th minutes, bit 31-59th minutes…
        /// </summary>
        public long PeakStartTime { get; set; }

        /// <summary>
        /// Gets or sets the peak end time in device format.
        /// </summary>
        public long PeakEndTime { get; set; }

        /// <summary>
        /// Gets or sets the synchronization duration interval in minutes in peak time.
        /// </summary>
        public int SyncDuringPeakTime { get; set; }

        /// <summary>
        /// Gets or sets the synchronization duration interval in minutes in off peak time.
        /// </summary>
        public int SyncOffPeakTime { get; set; }

        /// <summary>
        /// Gets or sets peak sunday selection. 
        /// </summary>
        public bool PeakSunday { get; set; }

        /// <summary>
        /// Gets or sets peak monday. 
        /// </summary>
        public bool PeakMonday { get; set; }

        /// <summary>
        /// Gets or sets peak tuesday. 
        /// </summary>
        public bool PeakTuesday { get; set; }

        /// <summary>
        /// Gets or sets peak wednesday. 
        /// </summary>
        public bool PeakWednesday { get; set; }

        /// <summary>
        /// Gets or sets peak thursday. 
        /// </summary>
        public bool PeakThursday { get; set; }

        /// <summary>
        /// Gets or sets peak friday. 
        /// </summary>
        public bool PeakFriday { get; set; }

        /// <summary>
        /// Gets or sets peak saturday. 
        /// </summary>
        public bool PeakSaturday { get; set; }

        /// <summary>
        /// True if "Always try to sync when roaming", false otherwise.
        /// </summary>
        public bool SyncRoaming { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether send immediately.
        /// </summary>
        public bool SendImmediately { get; set; }

        /// <summary>
        /// Gets or sets a value indicating delay send time.
        /// </summary>
        public long DelaySend { get; set; }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family; the Exchange settings carry no family of
            // their own.
            get { return DeviceFamily.WindowsCE; }
        }

        /// <summary>
        /// Gets a user-specified name of the section.
        /// </summary>
        public string UserSpecifiedName
        {
            // The server name doubles as the section's display name, so a null or empty Server
            // leaves the section without a user-visible name.
            get { return Server; }
        }
    }
}
