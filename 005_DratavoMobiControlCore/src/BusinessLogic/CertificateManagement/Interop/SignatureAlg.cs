namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum SignatureAlg {
        
        /// <remarks/>
        RSA_SHA1,
        
        /// <remarks/>
        RSA_SHA224,
        
        /// <remarks/>
        RSA_SHA256,
        
        /// <remarks/>
        RSA_SHA384,
        
        /// <remarks/>
        RSA_SHA512,
        
        /// <remarks/>
        RSA_RECOMMENDED,
        
        /// <remarks/>
        RSA_RECOMMENDED_NO_SHA224,
        
        /// <remarks/>
        RSAPSS_SHA1,
        
        /// <remarks/>
        RSAPSS_SHA224,
        
        /// <remarks/>
        RSAPSS_SHA256,
        
        /// <remarks/>
        RSAPSS_SHA384,
        
        /// <remarks/>
        RSAPSS_SHA512,
        
        /// <remarks/>
        RSAPSS_RECOMMENDED,
        
        /// <remarks/>
        RSAPSS_RECOMMENDED_NO_SHA224,
        
        /// <remarks/>
        ECDSA_SHA1,
        
        /// <remarks/>
        ECDSA_SHA224,
        
        /// <remarks/>
        ECDSA_SHA256,
        
        /// <remarks/>
        ECDSA_SHA384,
        
        /// <remarks/>
        ECDSA_SHA512,
        
        /// <remarks/>
        ECDSA_RECOMMENDED,
        
        /// <remarks/>
        ECDSA_RECOMMENDED_NO_SHA224,
    }
}
