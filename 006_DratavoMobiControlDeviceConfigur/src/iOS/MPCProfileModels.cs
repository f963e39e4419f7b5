using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Enumerates the regulatory rules of movies that can be played
    /// </summary>
    [Export(ExportDestinations.Client | ExportDestinations.Api)]
    public enum MovieContent
    {
        /// <summary>
        /// Do not use in general, for use by default only
        /// </summary>
        None = 0,

        /// <summary>
        /// All audiences
        /// </summary>
        G = 1,

        /// <summary>
        /// Parental guidance suggested
        /// </summary>
        PG = 2,

        /// <summary>
        /// Parental guidance suggested for pre-teenagers
        /// </summary>
        PG13 = 3,

        /// <summary>
        /// Under 17 only in the presence of an accompanying adult
        /// </summary>
        R = 4,

        /// <summary>
        /// No one under the age od 17
        /// </summary>
        NC17 = 5,

        /// <summary>
        /// All movies
        /// </summary>
        All = 6
    }

    /// <summary>
    /// Enumerates the regulatory rules of TV that can be played
    /// </summary>
    [Export(ExportDestinations.Client | ExportDestinations.Api)]
    public enum TVContent
    {
        /// <summary>
        /// Do not use in general, for use by default only
        /// </summary>
        None,

        /// <summary>
        /// All children
        /// </summary>
        TVY,

        /// <summary>
        /// Directed to older children
        /// </summary>
        TVY7,

        /// <summary>
        /// General Audience
        /// </summary>
        TVG,

        /// <summary>
        /// Parental guidance suggested
        /// </summary>
        TVPG,

        /// <summary>
        /// Very Parental guidance suggested
        /// </summary>
        TV14,

        /// <summary>
        /// Mature audiences only
        /// </summary>
        TVMA,

        /// <summary>
        /// All Programming
        /// </summary>
        All
    }

    /// <summary>
    /// Enumerates what types of SCEP key we should have
    /// </summary>
    [Flags]
    public enum ScepKeyFlags
    {
        /// <summary>
        /// No Key is used
        /// </summary>
        None = 0,

        /// <summary>
        /// Signing keys, used to verify identity to a certificate authority
        /// </summary>
        Signing = 0x01,

        /// <summary>
        /// Encryption keys, used to encipher data received from SCEP server
        /// </summary>
        Encryption = 0x04,
    }
}
