/*
 * Declares reading all log event categories and writing back a set of categories in one call.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.Log;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ILogEventProvider : IDataProvider
    {
        IEnumerable<EventCategory> GetAllCategory();

        void UpdateCategory(IEnumerable<EventCategory> categories);
    }
}
