namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum RBATest {
        
        /// <remarks/>
        IP,
        
        /// <remarks/>
        IP_IPBLACKLIST,
        
        /// <remarks/>
        IP_COUNTRYBLACKLIST,
        
        /// <remarks/>
        IP_VELOCITY,
        
        /// <remarks/>
        IP_LOCATIONHISTORY,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        CA_CERTVALID,
        
        /// <remarks/>
        CA_CERTREG,
        
        /// <remarks/>
        EXTERNAL_RISK,
    }
}
