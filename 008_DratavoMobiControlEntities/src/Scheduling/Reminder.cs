// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Scheduling
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// An abstract base with no members; ScheduledReminder holds an instance of a derived type.
    /// </summary>
    public abstract class Reminder
    {
        #region Construction

        protected Reminder()
        {
        }

        #endregion
    }
}
