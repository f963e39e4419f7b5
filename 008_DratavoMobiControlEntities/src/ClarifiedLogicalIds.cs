/*
 * Wraps a set of logical IDs together with a flag saying whether they are a device logical ID; the
 * type is marked immutable and exposes no public setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a black box to hold Logical IDs received through indications at the server.
    /// </summary>
    [ImmutableObject(true)]
    public sealed class ClarifiedLogicalIds
    {
        /// <summary>
        /// One shared instance with no IDs and IsDeviceLogicalId false.
        /// </summary>
        public static readonly ClarifiedLogicalIds Empty = new ClarifiedLogicalIds(new LogicalId[0], false);

        public ClarifiedLogicalIds(IEnumerable<LogicalId> logicalIds, bool isDeviceLogicalId)
        {
            if (logicalIds == null)
            {
                throw new ArgumentNullException("logicalIds");
            }

            // ToArray copies the input, so later changes to the caller's sequence do not show
            // through; an empty sequence is accepted.
            LogicalIds = logicalIds.ToArray().AsReadOnly();
            IsDeviceLogicalId = isDeviceLogicalId;
        }

        public ReadOnlyCollection<LogicalId> LogicalIds { get; private set; }

        public bool IsDeviceLogicalId { get; private set; }
    }
}
