namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Interface indicates that implementing class provides sequences.
    /// </summary>
    public interface ISequenceProvider : IDataProvider
    {
        /// <summary>
        /// Gets an iterated value from a sequence.
        /// </summary>
        /// <param name="sequenceName">Name of sequence.</param>
        /// <returns>The current iterated value of the sequence.</returns>
        int GetNext( string sequenceName );
    }
}
