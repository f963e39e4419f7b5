/*
 * Holds the id of the user a context is created for.
 */
namespace Dratavo.MobiControl.Core.Contexts
{
    public sealed class UserContext : Context
    {
        internal UserContext(int userId)
        {
            UserId = userId;
            SetCurrent(this);
        }

        public int UserId { get; private set; }
    }
}
