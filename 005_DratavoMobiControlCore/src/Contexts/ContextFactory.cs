using Dratavo.MobiControl.Security.Model;

namespace Dratavo.MobiControl.Core.Contexts
{
    /// <summary>
    /// Creates the contexts under which Core runs work of its own; disposing the context clears both it and the
    /// security context (Context.Dispose).
    /// </summary>
    public static class ContextFactory
    {
        public static ServerContext CreateServerContext()
        {
            SecurityContext.Current = new Security.Model.SecurityContexts.ServerContext();
            return new ServerContext();
        }
    }
}
