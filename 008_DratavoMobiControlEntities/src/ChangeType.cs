/*
 * Four change kinds, 0 to 3; every later member aliases one of them, so Enum.Parse("Update")
 * yields Modified (1).
 */
namespace Dratavo.MobiControl.Entities
{
    public enum ChangeType
    {
        None = 0,
        Modified = 1,
        Added = 2,
        Removed = 3,

        // Names the callers use for the members above; new members at the end.
        Add = Added,
        /// <summary>
        /// Members share values, so ToString may print any alias for a value; compare values rather
        /// than names.
        /// </summary>
        Addition = Added,
        Created = Added,
        EntityAdded = Added,
        ObjectAdded = Added,
        Changed = Modified,
        ChildModified = Modified,
        EntityModified = Modified,
        Modification = Modified,
        Modify = Modified,
        Update = Modified,
        Updated = Modified,
        TypeChanged = Modified,
        Value = Modified,
        Deleted = Removed,
        EntityRemoved = Removed,
        ObjectRemoved = Removed,
        Removal = Removed,
        Remove = Removed,
    }
}
