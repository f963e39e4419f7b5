/*
 * Four messaging service choices, production or test crossed with app store or enterprise,
 * exported to contracts only.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts)]
    public enum MessagingServiceType
    {
        ProductionAppStore,
        TestAppStore,
        ProductionEnterprise,
        TestEnterprise
    }
}
