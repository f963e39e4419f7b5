/*
 * Kind of change made to an object: added, changed or deleted.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum ObjectOperation
    {
        Added = 0,
        Changed = 1,
        Deleted = 2
    }
}
