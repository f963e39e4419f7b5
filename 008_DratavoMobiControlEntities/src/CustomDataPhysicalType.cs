/*
 * Lists physical types for custom data with implicit values String = 0 through CallLog = 10, so
 * inserting or reordering a member renumbers every later one.
 */
using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Java | ExportDestinations.CPlusPlus)]
    public enum CustomDataPhysicalType
    {
        String,
        Float,
        Integer,
        Byte,
        Short,
        Long,
        LatitudeLongitude,
        Location,
        NetworkTraffic,
        UnsignedInt,
        CallLog
    }
}
