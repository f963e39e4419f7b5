/*
 * Stores managed iOS commands for a device keyed by an int id, reading pending or all commands,
 * optionally by application identifier, and inserting and deleting them.
 */
using System.Collections.Generic;
using System;
using Dratavo.MobiControl.Entities.iOS;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Entities.Providers.iOS
{
    public interface IManagedCommandProvider : IDataProvider
    {
        /// <summary>
        /// Returns an int, while the id-based deletes return a bool.
        /// </summary>
        int DeleteByDevice( int deviceId  );

        bool DeleteById( int managedCommandId );

        bool DeleteMultipleById( int[] managedCommandIds );

        ManagedCommand GetByCommandId( int managedCommandId );

        IEnumerable<ManagedCommand> GetPendingByDevice( int deviceId );

        /// <summary>
        /// Pending commands only, unlike GetCommandByDeviceAndAppIdentifier.
        /// </summary>
        IEnumerable<ManagedCommand> GetPendingByDeviceAndAppIdentifier( int deviceId, string applicationIdentifier );

        IEnumerable<ManagedCommand> GetCommandByDeviceAndAppIdentifier( int deviceId, string applicationIdentifier );

        void Insert( int deviceId, String commandType, String applicationIdentifier );

        /// <summary>
        /// Inserts one entry per command type in a single call, with a flag that also sets the sent
        /// time.
        /// </summary>
        void Insert( int deviceId, IEnumerable<String> commandTypes, String applicationIdentifier, bool updateSentTime );
    }
}
