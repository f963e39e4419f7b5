/*
 * Windows Desktop lockdown policy that extends the common lockdown model with auto log-on
 * credentials, options to hide or show buttons and status indicators, and speed controls.
 * DefaultPassword is marked secure. When the helper check on it fails, RecoverSensitiveData takes
 * its value from the previous Lockdown configuration among the given sections.
 */
using System.Collections.Generic;
using CommonModel = Dratavo.MobiControl.DeviceConfiguration.Model.Common.LockdownSection;
using Dratavo.MobiControl;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop
{
    public class LockdownSection : CommonModel, IConfigurationWithSensitiveData
    {
        public LockdownSection()
        {
            InitializeDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LockdownSection"/> class with the properties of the provided instance.
        /// </summary>
        /// <param name="common">A common Lockdown policy.</param>
        public LockdownSection(CommonModel common) : base(common)
        {
            // Runs after the base copy, so SpeedControls starts null whichever constructor is
            // used.
            InitializeDefaultValues();
        }

        #region Policy properties

        public bool EnableAutoLogOn { get; set; }

        public string DefaultDomain { get; set; }

        public string DefaultUserName { get; set; }

        [Secure]
        public string DefaultPassword { get; set; }

        // Options.
        public bool HidePreviousButton { get; set; }

        public bool HideNextButton { get; set; }

        public bool HideHomeButton { get; set; }

        public bool HideRefreshButton { get; set; }

        public bool HideBattery { get; set; }

        public bool HideWirelessNetwork { get; set; }

        public bool HideAgentStatus { get; set; }

        public bool ShowKeyboard { get; set; }

        public Common.LockdownSpeedControls SpeedControls { get; set; }

        #endregion

        /// <summary>
        ///   Gets the DeviceFamily
        /// </summary>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsDesktop;

        private void InitializeDefaultValues()
        {
            SpeedControls = null;
        }

        #region IConfigurationWithSensitiveData

        /// <summary>
        /// This is a lazy iterator: nothing is checked or restored until the caller enumerates the
        /// result, so discarding it leaves DefaultPassword unchanged.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var previousConfiguration = this.GetPreviousConfiguration<LockdownSection>(configurationSections);
            // When the helper check on DefaultPassword fails, the value must come from the
            // previous configuration; otherwise the payload value is kept as is.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(DefaultPassword))
            {
                // With no earlier Lockdown section to copy from, a single missing-field error is
                // yielded and the password stays as it was sent.
                if (previousConfiguration == null)
                {
                    yield return DeviceConfigurationValidationException
                        .SecureMacroMissingMandatoryFieldInPayload("DefaultPassword", "Lockdown");
                    yield break;
                }

                DefaultPassword = previousConfiguration.DefaultPassword;
            }
        }

        #endregion
    }
}
