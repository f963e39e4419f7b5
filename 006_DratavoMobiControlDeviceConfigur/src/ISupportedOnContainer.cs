namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Lets a section declare that it belongs only on container profiles.
    /// </summary>
    public interface ISupportedOnContainer
    {
        /// <summary>
        /// Gets a value indicating whether this object is a section that only applies to profiles on containers.
        /// </summary>
        /// <value>
        /// <c>True</c> if this object section only applies to profiles on container.
        /// </value>
        bool IsApplicableToContainerOnly { get; }
    }
}
