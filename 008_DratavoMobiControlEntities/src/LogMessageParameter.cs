/*
 * Composite format string taking the source group as {0} and the target group as {1}.
 */
namespace Dratavo.MobiControl.Entities
{
    public static class LogMessageParameter
    {
        public const string FromGroupToGroup = "From group '{0}' to group '{1}'";
    }
}
