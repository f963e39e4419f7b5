/*
 * Holds a printer's list of wireless connections, checks that the list and each SSID are present,
 * and fills in secret fields from previously stored sections. For each secret field where
 * SecureMacroHelper.ValidateFieldIsNotExistingMacro returns false, RecoverSensitiveData copies the
 * value from the stored connection with the same SSID, or yields an error if there is none. Both
 * methods are iterators, so nothing is checked or changed until the caller enumerates the results.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Printer
{
    /// <summary>
    /// Printer wireless settings whose secret fields can be restored from earlier sections through
    /// IConfigurationWithSensitiveData.
    /// </summary>
    public class WirelessSection : DeviceConfigurationSection, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// List of wireless connections.
        /// </summary>
        public IEnumerable<WirelessConnection> Connections { get; set; }


        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>The device family.</value>
        public override DeviceFamily DeviceFamily
        {
            // Fixed value, so this section always belongs to the printer family.
            get { return DeviceFamily.Printer; }
        }

        /// <summary>
        /// Lazy iterator that yields errors rather than throwing them.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Connections == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Connections");
                // With no list there is nothing further to check, so only the one error is
                // reported.
                yield break;
            }

            // Yields at most one SSID error, however many connections lack an SSID.
            if (Connections.Any(o => string.IsNullOrEmpty(o.SSID)))
            {
                yield return BusinessLogicException.MissingMandatoryParameter("SSID");
            }
        }

        /// <summary>
        /// Connections must be non-null, as Validate checks, or enumeration fails here. A
        /// connection is changed only when its turn comes in the enumeration, so stopping early
        /// leaves later connections untouched.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // OfType drops entries of other section types and null entries.
            var wirelessSections = configurationSections.OfType<WirelessSection>();

            foreach (var connection in Connections)
            {
                // Matches on exact, case-sensitive SSID equality. The first section in order with
                // a match wins; for example, if sections A and B both hold "x", A's connection is
                // used.
                var existingConnection = wirelessSections
                    .Select(wirelessSection => wirelessSection.Connections
                        .FirstOrDefault(c => (c != null && c.SSID == connection.SSID)))
                    .FirstOrDefault(existingCnx => existingCnx != null);

                if (connection.EnterpriseSettings != null)
                {
                    if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.EnterpriseSettings.Password))
                    {
                        // The SSID matched but the stored connection has no enterprise block, so
                        // there is no value to copy and an error naming the SSID is yielded.
                        if (existingConnection == null || existingConnection.EnterpriseSettings == null)
                        {
                            yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                                "Enterprise Password", connection.SSID);
                        }
                        else
                        {
                            connection.EnterpriseSettings.Password = existingConnection.EnterpriseSettings.Password;
                        }
                    }

                    // Checked separately from the password, so one connection can yield two
                    // enterprise errors.
                    if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.EnterpriseSettings.PrivateSharedKey))
                    {
                        if (existingConnection == null || existingConnection.EnterpriseSettings == null)
                        {
                            yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                                "Enterprise PrivateSharedKey", connection.SSID);
                        }
                        else
                        {
                            connection.EnterpriseSettings.PrivateSharedKey = existingConnection.EnterpriseSettings.PrivateSharedKey;
                        }
                    }
                }

                // Same pattern for Kerberos: only the password is recovered, and only when the
                // stored match also has Kerberos settings.
                if (connection.KerberosSettings != null &&
                    !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.KerberosSettings.Password))
                {
                    if (existingConnection == null || existingConnection.KerberosSettings == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                            "Kerberos Password", connection.SSID);
                    }
                    else
                    {
                        connection.KerberosSettings.Password = existingConnection.KerberosSettings.Password;
                    }
                }

                // WEP 40-bit and 128-bit keys are recovered independently, each needing the
                // matching key-length block on the stored connection.
                if (connection.WEPSettings40 != null &&
                    !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.WEPSettings40.EncryptionKey))
                {
                    if (existingConnection == null || existingConnection.WEPSettings40 == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                            "WEP40 EncryptionKey", connection.SSID);
                    }
                    else
                    {
                        connection.WEPSettings40.EncryptionKey = existingConnection.WEPSettings40.EncryptionKey;
                    }
                }

                if (connection.WEPSettings128 != null &&
                    !SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.WEPSettings128.EncryptionKey))
                {
                    if (existingConnection == null || existingConnection.WEPSettings128 == null)
                    {
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                            "WEP128 EncryptionKey", connection.SSID);
                    }
                    else
                    {
                        connection.WEPSettings128.EncryptionKey = existingConnection.WEPSettings128.EncryptionKey;
                    }
                }
            }
        }
    }
}
