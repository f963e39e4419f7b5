namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Rules that use a security token service connection; a null id means none is set.
    /// </summary>
    public interface ITokenAwareRule
    {
        /// <summary>
        /// Gets or sets the security token service connection identifier.
        /// </summary>
        /// <value>
        /// The security token service connection identifier.
        /// </value>
        int? SecurityTokenServiceConnectionId { get; set; }
    }
}
