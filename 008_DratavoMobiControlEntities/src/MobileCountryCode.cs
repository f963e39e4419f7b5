/*
 * Immutable pair of a numeric mobile country code and its display name, set once through the
 * constructor and exposed through read-only properties.
 */
namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// See http://www.etsi.org/deliver/etsi_ts/131100_131199/131102/03.00.00_60/ts_131102v030000p.pdf section E.2.1
    /// </summary>
    public class MobileCountryCode
    {
        public MobileCountryCode(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }
    }
}
