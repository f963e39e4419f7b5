/*
 * A security context with no data; its type alone tells it apart.
 */
namespace Dratavo.MobiControl.Security.Model.SecurityContexts
{
    internal class ServerContext : SecurityContext
    {
    }
}
