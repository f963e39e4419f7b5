using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    ///<summary> 
    /// Defines the interface for objects that can be optimistically locked
    ///</summary>
    internal interface IOptimisticallyLockable
    {
        /// <summary>
        /// Gets the timestamp for the entity.
        /// </summary>
        ICollection<byte> Timestamp { get; }

        /// <summary>
        /// Sets the <see cref="Timestamp"/> of the entity represented by this instance.
        /// </summary>
        void SetTimestamp(ICollection<byte> timestamp);
    }
}
