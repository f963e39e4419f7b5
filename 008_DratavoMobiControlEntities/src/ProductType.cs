/*
 * Product kinds; Undefined is zero, the default for an unset value.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum ProductType
    {
        Undefined = 0,
        AppleApplication = 1,
        AppleB2BApplication = 2
    }
}
