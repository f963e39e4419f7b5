namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represent a device filter values.
    /// </summary>
    public abstract class DeviceFilterValue
    {
        /// <summary>
        /// Returns the device filter value.
        /// </summary>
        /// <returns>value to use in the device filter session.</returns>
        public virtual object GetFilterValue()
        {
            // The base implementation returns an empty string; subclasses override it to supply a
            // real value.
            return string.Empty;
        }

        /// <summary>
        /// Returns the description setting value.
        /// </summary>
        /// <returns>description to use in the device filter tree.</returns>
        public virtual object GetFilterDescription()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Does not override GetFilterValue, so the value it reports is the base empty string.
    /// </summary>
    public class DeviceFilterLdapValue : DeviceFilterValue
    {
        public LdapGroup Value { get; set; }
    }
}
