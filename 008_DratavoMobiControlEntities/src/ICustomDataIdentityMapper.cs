namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Maps custom data names to integer ids and back, backed by a cache.
    /// </summary>
    public interface ICustomDataIdentityMapper
    {
        // gets the custom data id from name
        int GetId(string name);
        // gets the custom data name from id
        string GetName(int id);
        // Update the cache.
        void Update(int id);
    }
}
