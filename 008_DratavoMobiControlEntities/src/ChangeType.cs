namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// None is zero, so an unset change defaults to no change.
    /// </summary>
    public enum ChangeType
    {
        None = 0,
        Modified = 1,
        Added = 2,
        Removed = 3
    }
}
