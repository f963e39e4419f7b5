/*
 * Read-only names for Apple enrollment: company and product, product alone, install profile and
 * trust profile.
 */
namespace Dratavo.MobiControl.Entities.ProductResources
{
    public interface IAppleEnrollmentResourcesInfo
    {
        string CompanyAndProductName { get; }

        string ProductName { get; }

        string InstallProfileName { get; }

        string TrustProfileName { get; }
    }
}
