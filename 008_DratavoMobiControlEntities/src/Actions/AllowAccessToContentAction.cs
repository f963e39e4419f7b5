namespace Dratavo.MobiControl.Entities.Actions
{
    /// <summary>
    /// Represents an action that allows access to a content instance.
    /// </summary>
    /// <remarks>
    /// No parameter is needed for this action because its application type, that is content instance, already encapsulates both the device and the content instance required to perform the action.
    /// </remarks>
    public class AllowAccessToContentAction : Action
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AllowAccessToContentAction"/> class.
        /// </summary>
        public AllowAccessToContentAction()
        {
        }
    }
}
