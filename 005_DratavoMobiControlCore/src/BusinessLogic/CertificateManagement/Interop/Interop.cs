namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaCreateCallParms managedCaCreateCallParms;
        
        public managedCaCreateRequest() {
        }
        
        public managedCaCreateRequest(ManagedCaCreateCallParms managedCaCreateCallParms) {
            this.managedCaCreateCallParms = managedCaCreateCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaDeleteCallParms managedCaDeleteCallParms;
        
        public managedCaDeleteRequest() {
        }
        
        public managedCaDeleteRequest(ManagedCaDeleteCallParms managedCaDeleteCallParms) {
            this.managedCaDeleteCallParms = managedCaDeleteCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaListRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NameValue[] managedCaListCallParms;
        
        public managedCaListRequest() {
        }
        
        public managedCaListRequest(NameValue[] managedCaListCallParms) {
            this.managedCaListCallParms = managedCaListCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaPivSignContentResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public PivSignContentResult pivSignContentReturn;
        
        public managedCaPivSignContentResponse() {
        }
        
        public managedCaPivSignContentResponse(PivSignContentResult pivSignContentReturn) {
            this.pivSignContentReturn = pivSignContentReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class isMicrosoftCaSupportAvailableResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public bool microsoftCaSupportAvailableReturn;
        
        public isMicrosoftCaSupportAvailableResponse() {
        }
        
        public isMicrosoftCaSupportAvailableResponse(bool microsoftCaSupportAvailableReturn) {
            this.microsoftCaSupportAvailableReturn = microsoftCaSupportAvailableReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaIsCertRevokedRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaIsCertRevokedCallParms managedCaIsCertRevokedCallParms;
        
        public managedCaIsCertRevokedRequest() {
        }
        
        public managedCaIsCertRevokedRequest(ManagedCaIsCertRevokedCallParms managedCaIsCertRevokedCallParms) {
            this.managedCaIsCertRevokedCallParms = managedCaIsCertRevokedCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class managedCaIsCertRevokedResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public ManagedCaIsCertRevokedResult managedCaIsCertRevokedReturn;
        
        public managedCaIsCertRevokedResponse() {
        }
        
        public managedCaIsCertRevokedResponse(ManagedCaIsCertRevokedResult managedCaIsCertRevokedReturn) {
            this.managedCaIsCertRevokedReturn = managedCaIsCertRevokedReturn;
        }
    }
}
