namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Some configurations are unique and not subject to checksums. 
    /// For example, passwords should not have checksums as they change often.
    /// 
    /// The IUniquelyCharacterized interface identifies the value of the object 
    /// to be used in place of a checksum. Objects that implement this do not 
    /// go through the standard Deployable.GetChecksum() flow. It is expected 
    /// that implementation of this interface require a reasonable and 
    /// non-sensitive unique descriptor as this return value will be put in logs
    /// at some point.
    /// 
    /// This interface was added to accomidate the Popular Credentials configuration.
    /// </summary>
	public interface IUniquelyCharacterized
	{
        /// <summary>
        /// Used in place of a checksum and may be written to logs, so it must hold no sensitive
        /// data.
        /// </summary>
        string UniqueCharacteristic { get; }
	}
}
