/*
 * Defines custom data types per tenant and device family, each with a name, expression, CLR
 * physical type and description, beside a built-in set looked up by id or family. GetTypeId maps a
 * CLR Type to an int id.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICustomDataTypeProvider
    {
        bool Delete(int typeId);

        IEnumerable<CustomDataType> GetByFamily(Guid tenantId, DeviceFamily family, bool ignoreDolphinCounters);

        IEnumerable<CustomDataType> GetByFamily(Guid tenantId, DeviceFamily family);

        CustomDataType GetById(int typeId);

        CustomDataType GetByName(string name);

        /// <summary>
        /// Insert takes a family and a separate deviceFamily, plus an optional device property id,
        /// and returns an int.
        /// </summary>
        int Insert(Guid tenantId, DeviceFamily family, string name, string expression, Type physicalType,
            string description, DeviceFamily deviceFamily, int? devicePropertyId);

        /// <summary>
        /// Update covers only name, expression, physical type and description, so tenant and family
        /// cannot change here.
        /// </summary>
        bool Update(int typeId, string name, string expression, Type physicalType, string description);

        CustomDataType GetBuiltInType(int typeId);

        IEnumerable<CustomDataType> GetBuiltInTypes(DeviceFamily deviceFamily);

        int GetTypeId(Type type);
    }
}
