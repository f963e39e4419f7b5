namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the way to access the serfver info.
    /// </summary>
    public interface IServerData
    {
        /// <summary>
        /// gets the server id.
        /// </summary>
        int ServerId { get; }

        /// <summary>
        /// gets the server type.
        /// </summary>
        ServerType ServerType { get; }
    }
}
