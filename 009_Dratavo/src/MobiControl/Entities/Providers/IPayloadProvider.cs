/*
 * Reads a payload by id, inserts, updates and deletes one, and lists the profile references
 * pointing at a file of a given category.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IPayloadProvider
    {
        Payload GetById(int id);

        Payload Insert(Payload payload);

        void Update(Payload payload);

        void Delete(Payload payload);

        ICollection<ProfileReference> FindReferencesToFile(int fileId, FileCategory category);
    }
}
