namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// An object that can be locked to prevent modification
    ///</summary>
    public interface ILockable
    {
        /// <summary>
        /// Gets whether this instance is locked (immutable).
        /// </summary>
        bool IsLocked { get; }
        
        /// <summary>
        /// Locks this instance into a immutable state. After this point, it may not be modified and any attempts to do so will throw an exception.
        /// </summary>
        void Lock();
    }
}
