namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum ManagedCaDirectoryMode {
        
        /// <remarks/>
        DO_OP_FAIL_IF_NOT_NEEDED,
        
        /// <remarks/>
        DO_OP_SUCCEED_IF_NOT_NEEDED,
        
        /// <remarks/>
        NO_OP_FAIL_IF_NEEDED,
        
        /// <remarks/>
        NO_OP,
    }
}
