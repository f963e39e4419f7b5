/*
 * Inserts, updates, deletes and batch-reads targets; Insert and Update return a Target, while
 * Delete returns nothing.
 */
using Dratavo.MobiControl.Entities;
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface ITargetProvider
    {
        Target Insert(Target value);

        Target Update(Target value);

        void Delete(Target value);

        ICollection<Target> GetByIds(int[] ids);
    }
}
