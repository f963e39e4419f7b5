/*
 * Serializable enums for layers and artifact kinds, each member tagged with an RmlName string.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;

    [Serializable]
    public enum RemStackLayer
    {
        [RmlName("Server")]
        Server = 0,

        [RmlName("RPA")]
        Rpa,

        [RmlName("Hub")]
        Hub,

        [RmlName("Device")]
        Device,

        /// <summary>
        /// The RmlName text differs from the member name RemBiopticScanner.
        /// </summary>
        [RmlName("Bioptic Hub")]
        RemBiopticScanner
    }

    [Serializable]
    public enum RmlArtifactType
    {
        [RmlName("Commands")]
        Command = 0,

        [RmlName("Notifications")]
        Notification
    }
}
