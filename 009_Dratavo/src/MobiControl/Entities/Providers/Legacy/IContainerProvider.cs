/*
 * Transaction-capable container store whose add, update and delete each report a bool, plus a read
 * of every container.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IContainerProvider : IDataProvider
    {
        bool Add(Container container);

        bool Update(Container container);

        bool Delete(int containerId);

        IEnumerable<Container> GetAll();
    }
}
