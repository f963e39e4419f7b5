/*
 * Holds one product name that implementers can both read and set.
 */
namespace Dratavo.MobiControl.Entities.ProductResources
{
    public interface IProductInfo
    {
        string ProductName { get; set; }
    }
}
