namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Source of all known feature toggle names.
    /// </summary>
    public interface IFeatureToggleProvider
    {
        /// <summary>
        /// Gets array of feature toggle identifiers.
        /// </summary>
        /// <returns>Array of identifiers.</returns>
        string[] GetAll();
    }
}
