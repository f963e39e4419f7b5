/*
 * Holds one named string value, flagged when it is profile data.
 */
namespace Dratavo.MobiControl.Entities
{
    public class CustomDataEntry
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public bool IsProfileData { get; set; }
    }
}
