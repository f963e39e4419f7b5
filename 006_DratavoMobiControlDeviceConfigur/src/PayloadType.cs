/*
 * Pairs a configuration section type with a subtype.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class PayloadType
    {
        public Type ConfigurationSectionType { get; set; }

        public Type Subtype { get; set; }
    }
}
