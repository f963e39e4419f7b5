/*
 * Queues, reads, updates and deletes iOS commands for a device, which is keyed by a string id.
 * Command ids are supplied by the caller as Guids.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.iOS
{
    public interface ICommandProvider
    {
        /// <summary>
        /// Removes the device's commands relative to the given cutoff time.
        /// </summary>
        void DeleteByAge( string devId, DateTime cutoffTime );

        void DeleteByDevice( string devId );

        /// <summary>
        /// The two DeleteMultipleById overloads differ by id type: this one takes Guid ids and the
        /// other takes an int array.
        /// </summary>
        Boolean DeleteMultipleById( IEnumerable<Guid> commandIds );

        bool DeleteMultipleById( int[] commandIds );

        IEnumerable<Command> GetPendingByDevice( string devId );

        void Insert( Guid commandId, string devId, string commandText );

        void Update( IEnumerable<Command> commands );
    }
}
