namespace Dratavo.MobiControl.Entities.Actions
{
    /// <summary>
    /// Represents an action that blocks access to a content instance.
    /// </summary>
    /// <remarks>
    /// No parameter is needed for this action because its application type, that is content instance, already encapsulates both the device and the content instance required to perform the action.
    /// </remarks>
    public class BlockAccessToContentAction : Action
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BlockAccessToContentAction"/> class.
        /// </summary>
        public BlockAccessToContentAction()
        {
        }
    }
}
