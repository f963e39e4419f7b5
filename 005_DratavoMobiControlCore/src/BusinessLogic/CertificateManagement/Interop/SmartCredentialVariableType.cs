namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum SmartCredentialVariableType {
        
        /// <remarks/>
        STRING,
        
        /// <remarks/>
        INTEGER,
        
        /// <remarks/>
        BOOLEAN,
        
        /// <remarks/>
        DATE,
        
        /// <remarks/>
        COUNTRY,
        
        /// <remarks/>
        ENUM,
        
        /// <remarks/>
        GRAPHIC,
        
        /// <remarks/>
        PHOTO,
        
        /// <remarks/>
        FINGERPRINTS,
        
        /// <remarks/>
        SIGNATURE,
        
        /// <remarks/>
        GRID,
        
        /// <remarks/>
        KEY,
        
        /// <remarks/>
        UUID,
        
        /// <remarks/>
        DIGITALID,
    }
}
