/*
 * Holds name and value strings with an int category.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DolphinCountersEntry
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public int Category { get; set; }
    }
}
