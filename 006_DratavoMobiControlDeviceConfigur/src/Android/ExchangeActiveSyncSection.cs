/*
 * Holds the settings of an Android Exchange ActiveSync account. Through RecoverSensitiveData it
 * refills a Password that arrives as a secure macro, taking the value from the previous saved
 * configuration. The Server value doubles as the user-facing name shown in error messages.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.Utilities;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.DeviceConfiguration.Converter;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class ExchangeActiveSyncSection : DeviceConfigurationSection, IHaveUserSpecifiedName, IConfigurationWithSensitiveData
    {  
        public string Domain { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
        public UserNameFormat UserNameFormat { get; set; }
        [Secure]
        public string Password { get; set; }
        public string Email { get; set; }
        public long FileAttachmentSize { get; set; }
        public bool SyncRoaming { get; set; }
        public int CalendarSyncThePast { get; set; }
        public int EmailSyncThePast { get; set; }
        public long EmailSize { get; set; }
        public long HTMLEmailSize { get; set; }
        public string LicenseKey { get; set; }
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
        /// <summary>
        /// Server doubles as the display name, so the error from RecoverSensitiveData names the
        /// server rather than the user or email.
        /// </summary>
        public string UserSpecifiedName
        {
            get { return Server; }
        }
        /// <summary>
        /// Runs as a lazy iterator: nothing is checked and Password is not replaced until the
        /// caller enumerates the result.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                var oldConfiguration = this.GetPreviousConfiguration(configurationSections);
                // With no previous configuration there is nothing to copy from, so one
                // missing-field error for Password is yielded and the method stops.
                if (oldConfiguration == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UserSpecifiedName);
                    yield break;
                }
                else
                {
                    Password = oldConfiguration.Password;
                }
            }
            yield break;
        }
    }
}
