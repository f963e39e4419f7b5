namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    /// <summary>
    /// Represents an <see cref="ISecurityTokenServiceClient"/> factory.
    /// </summary>
    /// <remarks>Introduced in 13.2.</remarks>
    public interface ISecurityTokenServiceClientFactory
    {
        /// <summary>
        /// Creates the <see cref="ISecurityTokenServiceClient"/> for the specified <paramref name="serviceConfiguration"/>.
        /// </summary>
        /// <param name="serviceConfiguration">The security service configuration.</param>
        /// <returns>The created security token service client.</returns>
        ISecurityTokenServiceClient CreateClient(SecurityTokenServiceClientConfiguration serviceConfiguration);
    }
}
