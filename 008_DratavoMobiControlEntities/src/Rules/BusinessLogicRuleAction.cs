namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Specifies the business logic rule action.
    /// </summary>
    public enum BusinessLogicRuleAction
    {
        /// <summary>
        /// Add
        /// </summary>
        Add,
        /// <summary>
        /// Delete
        /// </summary>
        Delete,
        /// <summary>
        /// Update
        /// </summary>
        Update,
        /// <summary>
        /// Enable
        /// </summary>
        Enable,
        /// <summary>
        /// Disable
        /// </summary>
        Disable
    }
}
