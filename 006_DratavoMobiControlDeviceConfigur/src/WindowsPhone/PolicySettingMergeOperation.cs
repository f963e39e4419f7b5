/*
 * Merge operations for policy settings, numbered 0 to 8. Unknown is 0, so an unset value reads as
 * Unknown.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public enum PolicySettingMergeOperation
    {
        Unknown,
        And,
        Or,
        RestrictiveEnumMerge,
        First,
        FirstOrNotEmpty,
        Append,
        Max,
        Min
    }
}
