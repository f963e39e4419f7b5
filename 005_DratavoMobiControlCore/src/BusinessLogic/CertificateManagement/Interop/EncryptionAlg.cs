namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum EncryptionAlg {
        
        /// <remarks/>
        AES_128_CBC,
        
        /// <remarks/>
        AES_128_ECB,
        
        /// <remarks/>
        AES_128_WRAP,
        
        /// <remarks/>
        AES_192_CBC,
        
        /// <remarks/>
        AES_192_ECB,
        
        /// <remarks/>
        AES_192_WRAP,
        
        /// <remarks/>
        AES_256_CBC,
        
        /// <remarks/>
        AES_256_ECB,
        
        /// <remarks/>
        AES_256_WRAP,
        
        /// <remarks/>
        CAST3_CBC,
        
        /// <remarks/>
        CAST5_CBC,
        
        /// <remarks/>
        CMS_3DES_WRAP,
        
        /// <remarks/>
        CMS_CAST_WRAP,
        
        /// <remarks/>
        CMS_CAST5_WRAP,
        
        /// <remarks/>
        CMS_IDEA_WRAP,
        
        /// <remarks/>
        CMS_RC2_WRAP,
        
        /// <remarks/>
        DES_CBC,
        
        /// <remarks/>
        DES_EDE3_CBC,
        
        /// <remarks/>
        IDEA_CBC,
        
        /// <remarks/>
        RC2_CBC,
        
        /// <remarks/>
        RC4,
        
        /// <remarks/>
        RC5_CBC,
    }
}
