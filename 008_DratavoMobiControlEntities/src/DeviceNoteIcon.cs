namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the icon option for a device note.
    /// </summary>
    public enum DeviceNoteIcon
    {
        /// <summary>
        /// Values are explicit, so reordering members keeps each icon's integer value.
        /// </summary>
        Yellow = 0,
        Red = 1,
        Blue = 2,
        Green = 3,
        Purple = 4,
        Cyan = 5
    }
}
