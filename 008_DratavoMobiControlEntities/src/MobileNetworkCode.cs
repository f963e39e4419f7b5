/*
 * Immutable record of a mobile network code: CountryId is an integer country reference, Code is
 * text, so a value such as "01" keeps its leading zero, and Name is the display name.
 */
namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// See http://www.etsi.org/deliver/etsi_ts/131100_131199/131102/03.00.00_60/ts_131102v030000p.pdf section E.2.1
    /// </summary>
    public class MobileNetworkCode
    {
        public MobileNetworkCode(int countryId, string code, string name)
        {
            CountryId = countryId;
            Code = code;
            Name = name;
        }

        public int CountryId { get; private set; }

        public string Code { get; private set; }

        public string Name { get; private set; }
    }
}
