/*
 * Stores WNS configuration per device family or by id, and saves and loads a token keyed by app id
 * and secret.
 */
using Dratavo.MobiControl.Entities.WindowsPhone;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IWnsConfigurationProvider
    {
        WnsConfiguration GetWnsConfiguration( DeviceFamily deviceFamily );

        WnsConfiguration GetWnsConfigurationById( int wnsConfigurationId );

        void InsertWnsConfiguration( WnsConfiguration wns );

        void UpdateWnsConfiguration( WnsConfiguration wns );

        void SaveToken( string token, string appId, string secret );

        /// <summary>
        /// Takes the same app id and secret pair that SaveToken takes.
        /// </summary>
        string LoadToken( string appId, string secret );
    }
}
