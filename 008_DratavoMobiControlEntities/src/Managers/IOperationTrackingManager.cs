namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Tracks operations for API clients that have registered to be notified about them.
    /// </summary>
    public interface IOperationTrackingManager
    {
        /// <summary>
        /// Registers the operation. Checks if there is a notifiedProperties entry for a given operationId on the list of entries
        /// that the given apiClient is registered for.
        /// </summary>
        /// <param name="operationId">The operation id.</param>
        /// <param name="apiClientName">Name of the API client being registered for the notifications.</param>
        void RegisterOperation(int operationId, string apiClientName);
    }
}
