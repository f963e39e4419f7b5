/*
 * CRUD for cloud links keyed by an int id; Insert returns an int, and Delete takes the id rather
 * than the entity.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICloudLinkProvider
    {
        CloudLink GetById(int id);

        IEnumerable<CloudLink> GetAll();

        int Insert(CloudLink cloudLink);

        void Update(CloudLink cloudLink);

        void Delete(int cloudLinkId);
    }
}
