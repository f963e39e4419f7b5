using System.Collections.Generic;

using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Implemented by configurations whose sensitive values must be restored from the sections a
    /// device reports.
    /// </summary>
    public interface IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Recover sensitive data from the given configuration sections 
        /// </summary>
        /// <param name="configurationSections">The sections sent from the device</param>
        /// <returns>The exceptions that have occured during recovery</returns>
        IEnumerable< BusinessLogicException > RecoverSensitiveData( IEnumerable< DeviceConfigurationSection > configurationSections );
    }
}
