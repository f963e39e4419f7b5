using System.ServiceModel;
using System.Xml.Serialization;


namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigInfoList digitalIdConfigListReturn;
        
        public digitalIdConfigListResponse() {
        }
        
        public digitalIdConfigListResponse(DigitalIdConfigInfoList digitalIdConfigListReturn) {
            this.digitalIdConfigListReturn = digitalIdConfigListReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigInfo digitalIdConfigGetReturn;
        
        public digitalIdConfigGetResponse() {
        }
        
        public digitalIdConfigGetResponse(DigitalIdConfigInfo digitalIdConfigGetReturn) {
            this.digitalIdConfigGetReturn = digitalIdConfigGetReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigSetResponse {
        
        public digitalIdConfigSetResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigDeleteCallParms digitalIdConfigDeleteCallParms;
        
        public digitalIdConfigDeleteRequest() {
        }
        
        public digitalIdConfigDeleteRequest(DigitalIdConfigDeleteCallParms digitalIdConfigDeleteCallParms) {
            this.digitalIdConfigDeleteCallParms = digitalIdConfigDeleteCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class digitalIdConfigTemplateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public DigitalIdConfigInfoList digitalIdConfigTemplateListReturn;
        
        public digitalIdConfigTemplateListResponse() {
        }
        
        public digitalIdConfigTemplateListResponse(DigitalIdConfigInfoList digitalIdConfigTemplateListReturn) {
            this.digitalIdConfigTemplateListReturn = digitalIdConfigTemplateListReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutGetCallParms smartCredentialLayoutGetCallParms;
        
        public smartCredentialLayoutGetRequest() {
        }
        
        public smartCredentialLayoutGetRequest(SmartCredentialLayoutGetCallParms smartCredentialLayoutGetCallParms) {
            this.smartCredentialLayoutGetCallParms = smartCredentialLayoutGetCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutTemplateGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutTemplateGetCallParms smartCredentialLayoutTemplateGetCallParms;
        
        public smartCredentialLayoutTemplateGetRequest() {
        }
        
        public smartCredentialLayoutTemplateGetRequest(SmartCredentialLayoutTemplateGetCallParms smartCredentialLayoutTemplateGetCallParms) {
            this.smartCredentialLayoutTemplateGetCallParms = smartCredentialLayoutTemplateGetCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutTemplateGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutInfo smartCredentialLayoutTemplateGetReturn;
        
        public smartCredentialLayoutTemplateGetResponse() {
        }
        
        public smartCredentialLayoutTemplateGetResponse(SmartCredentialLayoutInfo smartCredentialLayoutTemplateGetReturn) {
            this.smartCredentialLayoutTemplateGetReturn = smartCredentialLayoutTemplateGetReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutSetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutSetCallParms smartCredentialLayoutSetCallParms;
        
        public smartCredentialLayoutSetRequest() {
        }
        
        public smartCredentialLayoutSetRequest(SmartCredentialLayoutSetCallParms smartCredentialLayoutSetCallParms) {
            this.smartCredentialLayoutSetCallParms = smartCredentialLayoutSetCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutDeleteCallParms smartCredentialLayoutDeleteCallParms;
        
        public smartCredentialLayoutDeleteRequest() {
        }
        
        public smartCredentialLayoutDeleteRequest(SmartCredentialLayoutDeleteCallParms smartCredentialLayoutDeleteCallParms) {
            this.smartCredentialLayoutDeleteCallParms = smartCredentialLayoutDeleteCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutTemplateListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutInfoList smartCredentialLayoutTemplateListReturn;
        
        public smartCredentialLayoutTemplateListResponse() {
        }
        
        public smartCredentialLayoutTemplateListResponse(SmartCredentialLayoutInfoList smartCredentialLayoutTemplateListReturn) {
            this.smartCredentialLayoutTemplateListReturn = smartCredentialLayoutTemplateListReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialLayoutCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialLayoutCreateCallParms smartCredentialLayoutCreateCallParms;
        
        public smartCredentialLayoutCreateRequest() {
        }
        
        public smartCredentialLayoutCreateRequest(SmartCredentialLayoutCreateCallParms smartCredentialLayoutCreateCallParms) {
            this.smartCredentialLayoutCreateCallParms = smartCredentialLayoutCreateCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleListResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleInfoList smartCredentialPrintModuleListReturn;
        
        public smartCredentialPrintModuleListResponse() {
        }
        
        public smartCredentialPrintModuleListResponse(SmartCredentialPrintModuleInfoList smartCredentialPrintModuleListReturn) {
            this.smartCredentialPrintModuleListReturn = smartCredentialPrintModuleListReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleListRequest {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public NameValue[] smartCredentialPrintModuleListCallParms;
        
        public smartCredentialPrintModuleListRequest() {
        }
        
        public smartCredentialPrintModuleListRequest(NameValue[] smartCredentialPrintModuleListCallParms) {
            this.smartCredentialPrintModuleListCallParms = smartCredentialPrintModuleListCallParms;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleCreateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleCreateCallParms smartCredentialPrintModuleCreateCallParms;
        
        public smartCredentialPrintModuleCreateRequest() {
        }
        
        public smartCredentialPrintModuleCreateRequest(SmartCredentialPrintModuleCreateCallParms smartCredentialPrintModuleCreateCallParms) {
            this.smartCredentialPrintModuleCreateCallParms = smartCredentialPrintModuleCreateCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleDeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleDeleteCallParms smartCredentialPrintModuleDeleteCallParms;
        
        public smartCredentialPrintModuleDeleteRequest() {
        }
        
        public smartCredentialPrintModuleDeleteRequest(SmartCredentialPrintModuleDeleteCallParms smartCredentialPrintModuleDeleteCallParms) {
            this.smartCredentialPrintModuleDeleteCallParms = smartCredentialPrintModuleDeleteCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleGetCallParms smartCredentialPrintModuleGetCallParms;
        
        public smartCredentialPrintModuleGetRequest() {
        }
        
        public smartCredentialPrintModuleGetRequest(SmartCredentialPrintModuleGetCallParms smartCredentialPrintModuleGetCallParms) {
            this.smartCredentialPrintModuleGetCallParms = smartCredentialPrintModuleGetCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class smartCredentialPrintModuleWipeRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public SmartCredentialPrintModuleWipeCallParms smartCredentialPrintModuleWipeCallParms;
        
        public smartCredentialPrintModuleWipeRequest() {
        }
        
        public smartCredentialPrintModuleWipeRequest(SmartCredentialPrintModuleWipeCallParms smartCredentialPrintModuleWipeCallParms) {
            this.smartCredentialPrintModuleWipeCallParms = smartCredentialPrintModuleWipeCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class repositoryListRequest {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public NameValue[] repositoryListCallParms;
        
        public repositoryListRequest() {
        }
        
        public repositoryListRequest(NameValue[] repositoryListCallParms) {
            this.repositoryListCallParms = repositoryListCallParms;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class repositoryGetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RepositoryGetCallParms repositoryGetCallParms;
        
        public repositoryGetRequest() {
        }
        
        public repositoryGetRequest(RepositoryGetCallParms repositoryGetCallParms) {
            this.repositoryGetCallParms = repositoryGetCallParms;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class repositoryGetResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public RepositoryInfo repositoryGetReturn;
        
        public repositoryGetResponse() {
        }
        
        public repositoryGetResponse(RepositoryInfo repositoryGetReturn) {
            this.repositoryGetReturn = repositoryGetReturn;
        }
    }
}
