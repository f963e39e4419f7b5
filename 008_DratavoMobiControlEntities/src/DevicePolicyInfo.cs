/*
 * Data record for one policy entry: origin ids, section Type, policy status, and int DeviceStatus,
 * Noncompliance and TotalDevices values.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class DevicePolicyInfo
    {
        public string OriginLogicalId { get; set; }

        public Type SectionType { get; set; }

        public string Origin { get; set; }

        public DevicePolicyStatus PolicyStatus { get; set; }

        public int DeviceStatus { get; set; }

        public int Noncompliance { get; set; }

        public int TotalDevices { get; set; }
    }
}
