namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum ActivationCodeFilter {
        
        NOTSET,
        
        ACTIVATED,
        
        NOTACTIVATED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum ActivationExpiryCode {
        
        NOTSET,
        
        ACTIVATED,
        
        USEPOLICY,
        
        NUMDAYS,
    }
}
