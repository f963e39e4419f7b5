namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Supplies the service ports, with HTTPS and HTTP given separately.
    /// </summary>
    public interface IServicePortsConfigurationInjector
    {
        /// <summary>
        /// retrives https port
        /// </summary>
        int ServiceHttpsPort{get;}
        /// <summary>
        /// retrives http port
        /// </summary>
        int ServiceHttpPort{get;}
    }

}
