namespace Dratavo.MobiControl.Core.Contexts
{
    /// <summary>
    /// Represents a WCF server context.
    /// </summary>
    /// <remarks>
    /// There is only 1 server context created on server (service) application start and trough entire service life time stays available, well unlike the general
    /// WCF context which is created on per "session" basis.
    /// </remarks>
    public sealed class ServerContext : Context
    {
        #region Constructors

        /// <summary>
        /// Construction registers the instance as current, so it throws if another context is
        /// already assigned on this thread or operation.
        /// </summary>
        internal ServerContext()
        {
            SetCurrent(this);
        }

        #endregion Constructors
    }
}
