/*
 * A collected data item whose payload is a single string value.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class CollectedString : CollectedDataItem
    {
        public String Value { get; set; }
    }
}
