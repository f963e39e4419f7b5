/*
 * Transaction-capable store of collected device data, each set addressed by device id, type id and
 * the CLR type of its values. Reads return one page or the latest item; writes insert batches,
 * single ints, or per-property longs and strings.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICollectedDataProvider : IDataProvider
    {
        /// <summary>
        /// pageIndex and pageLimit are longs, while the total count comes back through the out int
        /// collectedDataCount.
        /// </summary>
        IEnumerable<CollectedDataItem> GetByDevice(string deviceId, int typeId, Type physicalType,
            DateTime startDate, DateTime endDate, string orderByFieldName, bool isDescending, long pageIndex,
            long pageLimit,
            out int collectedDataCount);

        CollectedDataItem GetLastByDevice(string deviceId, int typeId, Type physicalType);

        void Insert(Type physicalType, IEnumerable<CollectedDataItem> items);

        void InsertInteger(string deviceId, DateTime time, DeviceCollectedDataType dataType, int value);

        void InsertDevicePropertyLong(string deviceId, DateTime time, IDictionary<int, long> values);

        void InsertDevicePropertyStrings(string deviceId, DateTime time, IDictionary<int, string> values);
    }
}
