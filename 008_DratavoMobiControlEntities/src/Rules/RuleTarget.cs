namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// A target of a rule. With Excluded set, the target is left out instead of included.
    /// </summary>
    public class RuleTarget
    {
        /// <summary>
        ///     Gets or sets the target id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///     Gets or sets a value whether the target is excluded
        /// </summary>
        public bool Excluded { get; set; }
    }
}
