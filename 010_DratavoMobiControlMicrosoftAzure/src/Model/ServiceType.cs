namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    /// <summary>
    /// Specifies the type of the service use to define a base service or certificate.
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Application Service Type.
        /// </summary>
        ApplicationServiceType = 1,

        /// <summary>
        /// Security Token Service Type.
        /// </summary>
        SecurityTokenServiceType = 2
    }
}
