/*
 * Reads iOS device records by a string device id and updates single fields on them. Each update
 * returns a bool, and GetDeviceIdByToken maps a token back to a device id.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.iOS
{
    using Dratavo.MobiControl.Entities.iOS;

    public interface IDeviceProvider : IDataProvider
    {
        bool ClearTokensById( string deviceId );

        Device GetById( string deviceId );

        Device[] GetByIds( string[] deviceIds );

        string GetDeviceIdByToken( byte[] tokenId );

        /// <summary>
        /// A null server id is accepted, as are the nullable permissions and check-in actions in
        /// the updates below.
        /// </summary>
        bool UpdateConnection( string deviceId, int? serverId );

        /// <summary>
        /// Writes the push magic, unlock token and token id in one call, so they stay consistent
        /// with each other.
        /// </summary>
        bool UpdateTokens( string deviceId, string pushMagic, byte[] unlockToken, byte[] tokenId );

        bool UpdatePermissions( string deviceId, int? permissions );

        bool UpdateEnrollmentStatus( string deviceId, EnrollStatus enrollStatus );

        /// <summary>
        /// Takes a nullable long, while GetCheckInActions returns a plain long, so a reader cannot
        /// tell a null value from a stored one by type alone.
        /// </summary>
        bool UpdateCheckInActions( string deviceId, long? actions );

        long GetCheckInActions( string deviceId );

        bool UpdateAppUniqueIdentifier( string deviceId, string appUniqueIdentifier );

        bool UpdateItunesIdHash( string deviceId, string itunesIdHash );

        bool UpdateActivationLockBypassCode( string deviceId, string activationLockBypassCode );

        bool UpdateActivationLockBypassCodeStatus( string deviceId, ActivationLockBypassStatus activationLockBypassStatus );

        /// <summary>
        /// Takes a map from DeviceExtendedProperties to a bool per field in a single call.
        /// </summary>
        bool UpdateDeviceInfoFields( String deviceId, IDictionary<DeviceExtendedProperties, bool> extendedProperties );
    }
}
