using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    
    /// <summary>
    /// This is the contract designed to inject certificate authority configurations for Apple SCEP protocol through IoC 
    /// </summary>
    public interface IAppleCertificateAuthorityConfigurationInjector
    {
        /// <summary>
        /// Returns the subject names of all root certificate authorities available to download
        /// </summary>
        IEnumerable<string> SubjectNames { get; }
    }
}
