/*
 * Device message box styles. No member has value 2, so Information (1) is followed by Warning (3).
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum DeviceMessageBoxType
    {
        None = 0,
        Information = 1,
        Warning = 3,
        Question = 4,
        Error = 5
    }
}
