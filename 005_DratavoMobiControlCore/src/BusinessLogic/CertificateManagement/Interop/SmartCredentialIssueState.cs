namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum SmartCredentialIssueState {
        
        /// <remarks/>
        QUEUED,
        
        /// <remarks/>
        PRINT_START,
        
        /// <remarks/>
        PRINT_DONE,
        
        /// <remarks/>
        PRINT_ERROR,
        
        /// <remarks/>
        ENCODE_START,
        
        /// <remarks/>
        ENCODE_DONE,
        
        /// <remarks/>
        ENCODE_ERROR,
        
        /// <remarks/>
        PROXIMITY_START,
        
        /// <remarks/>
        PROXIMITY_DONE,
        
        /// <remarks/>
        PROXIMITY_ERROR,
    }
}
