namespace Dratavo.MobiControl.Entities.AzureActiveDirectory
{
    /// <summary>
    /// Represents a container for the Azure application information
    /// </summary>
    public class AzureApplicationInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="AzureApplicationInfo"/> class with the specified parameters.
        /// </summary>
        public AzureApplicationInfo(string clientId, string clientSecret, string tenantName)
        {
            // The values are stored as given, with no null or empty check, and cannot be changed
            // after construction because the setters are private.
            ClientId = clientId;
            ClientSecret = clientSecret;
            TenantName = tenantName;
        }

        /// <summary>
        /// Gets the client identifier.
        /// </summary>
        public string ClientId { get; private set; }

        /// <summary>
        /// Gets the client secret.
        /// </summary>
        public string ClientSecret { get; private set; }

        /// <summary>
        /// Gets the tenant name.
        /// </summary>
        public string TenantName { get; private set; }
    }
}
