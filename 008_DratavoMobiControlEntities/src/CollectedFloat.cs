/*
 * A collected data item whose reading is one float.
 */
namespace Dratavo.MobiControl.Entities
{
    public class CollectedFloat : CollectedDataItem
    {
        public float Value { get; set; }
    }
}
