/*
 * Carries the non-store application descriptions passed to SaveInventory.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    public class SaveInventoryRequest
    {
        public IEnumerable<NonStoreApplicationInfo> Applications { get; set; }
    }
}
