namespace Dratavo.MobiControl.Entities.Actions
{
    /// <summary>
    /// Represents actions applicable to a rule.
    /// </summary>
    /// <remarks>
    /// This class must be inherited in order to interpret this as an action.
    /// </remarks>
    public abstract class Action
    {
        /// <summary>
        /// Required to ensure inheritance.
        /// </summary>
        protected Action()
        {
        }
    }
}
