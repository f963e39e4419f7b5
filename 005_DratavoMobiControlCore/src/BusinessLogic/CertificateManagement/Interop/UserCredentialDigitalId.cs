namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdGetCallParms {
        
        private string useridField;
        
        private string dnField;
        
        private UserDigitalIdGetParms parmsField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DN {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public UserDigitalIdGetParms parms {
            get {
                return this.parmsField;
            }
            set {
                this.parmsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdSetParms {
        
        private string[] removeClientTypesField;
        
        private string commentField;
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] RemoveClientTypes {
            get {
                return this.removeClientTypesField;
            }
            set {
                this.removeClientTypesField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdSetCallParms {
        
        private string useridField;
        
        private string dnField;
        
        private UserDigitalIdSetParms parmsField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DN {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public UserDigitalIdSetParms parms {
            get {
                return this.parmsField;
            }
            set {
                this.parmsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdDeleteCallParms {
        
        private string useridField;
        
        private string dnField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DN {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdCreateRecoverCallParms {
        
        private string useridField;
        
        private UserDigitalIdParms parmsField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public UserDigitalIdParms parms {
            get {
                return this.parmsField;
            }
            set {
                this.parmsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdParms {
        
        private string digitalIdConfigField;
        
        private string rDNField;
        
        private NameValue[] rDNVariablesField;
        
        private SubjectAltName[] subjectAltNameField;
        
        private ManagedCaVariable[] caVariablesField;
        
        private System.Nullable<ManagedCaDirectoryMode> caDirectoryModeField;
        
        private System.Nullable<bool> createIfNotExistsField;
        
        private System.Nullable<bool> recoverIfExistsField;
        
        private System.Nullable<bool> p12LatestKeyOnlyField;
        
        private System.Nullable<DigitalIdSecurityStoreType> securityStoreTypeField;
        
        private string securityStorePasswordField;
        
        private DigitalIdP10Request[] p10RequestsField;
        
        private string clientTypeField;
        
        private string commentField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string DigitalIdConfig {
            get {
                return this.digitalIdConfigField;
            }
            set {
                this.digitalIdConfigField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string RDN {
            get {
                return this.rDNField;
            }
            set {
                this.rDNField = value;
            }
        }
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NameValue[] RDNVariables {
            get {
                return this.rDNVariablesField;
            }
            set {
                this.rDNVariablesField = value;
            }
        }
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SubjectAltName[] SubjectAltName {
            get {
                return this.subjectAltNameField;
            }
            set {
                this.subjectAltNameField = value;
            }
        }
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ManagedCaVariable[] CaVariables {
            get {
                return this.caVariablesField;
            }
            set {
                this.caVariablesField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public System.Nullable<ManagedCaDirectoryMode> CaDirectoryMode {
            get {
                return this.caDirectoryModeField;
            }
            set {
                this.caDirectoryModeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public System.Nullable<bool> CreateIfNotExists {
            get {
                return this.createIfNotExistsField;
            }
            set {
                this.createIfNotExistsField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public System.Nullable<bool> RecoverIfExists {
            get {
                return this.recoverIfExistsField;
            }
            set {
                this.recoverIfExistsField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public System.Nullable<bool> P12LatestKeyOnly {
            get {
                return this.p12LatestKeyOnlyField;
            }
            set {
                this.p12LatestKeyOnlyField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public System.Nullable<DigitalIdSecurityStoreType> SecurityStoreType {
            get {
                return this.securityStoreTypeField;
            }
            set {
                this.securityStoreTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string SecurityStorePassword {
            get {
                return this.securityStorePasswordField;
            }
            set {
                this.securityStorePasswordField = value;
            }
        }
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DigitalIdP10Request[] P10Requests {
            get {
                return this.p10RequestsField;
            }
            set {
                this.p10RequestsField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public string ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=13)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class SubjectAltName {
        
        private SubjectAltNameType typeField;
        
        private string valueField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SubjectAltNameType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class ManagedCaVariable {
        
        private ManagedCaVariableType typeField;
        
        private string nameField;
        
        private string valueField;
        
        private System.Nullable<bool> isInDnField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ManagedCaVariableType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public System.Nullable<bool> IsInDn {
            get {
                return this.isInDnField;
            }
            set {
                this.isInDnField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class DigitalIdP10Request {
        
        private string certStreamPolicyField;
        
        private byte[] p10Field;
        
        private byte[] privateKeyField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string CertStreamPolicy {
            get {
                return this.certStreamPolicyField;
            }
            set {
                this.certStreamPolicyField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true, Order=1)]
        public byte[] P10 {
            get {
                return this.p10Field;
            }
            set {
                this.p10Field = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true, Order=2)]
        public byte[] PrivateKey {
            get {
                return this.privateKeyField;
            }
            set {
                this.privateKeyField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class DigitalIdCertStreamPolicy {
        
        private DigitalIdCertStreamPolicyNameAndId nameAndIdField;
        
        private string keyTypeField;
        
        private KeyUsagePolicy keyUsageField;
        
        private bool keyClientGeneratedField;
        
        private bool keyBackupField;
        
        private string keyCspField;
        
        private PivContainer pivContainerField;
        
        private string mscapiKeyContainerNameTemplateField;
        
        private long renewalPeriodField;
        
        private int renewalPercentField;
        
        private System.Nullable<System.DateTime> renewalDateField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public DigitalIdCertStreamPolicyNameAndId NameAndId {
            get {
                return this.nameAndIdField;
            }
            set {
                this.nameAndIdField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string KeyType {
            get {
                return this.keyTypeField;
            }
            set {
                this.keyTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public KeyUsagePolicy KeyUsage {
            get {
                return this.keyUsageField;
            }
            set {
                this.keyUsageField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool KeyClientGenerated {
            get {
                return this.keyClientGeneratedField;
            }
            set {
                this.keyClientGeneratedField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool KeyBackup {
            get {
                return this.keyBackupField;
            }
            set {
                this.keyBackupField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string KeyCsp {
            get {
                return this.keyCspField;
            }
            set {
                this.keyCspField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public PivContainer PivContainer {
            get {
                return this.pivContainerField;
            }
            set {
                this.pivContainerField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string MscapiKeyContainerNameTemplate {
            get {
                return this.mscapiKeyContainerNameTemplateField;
            }
            set {
                this.mscapiKeyContainerNameTemplateField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public long RenewalPeriod {
            get {
                return this.renewalPeriodField;
            }
            set {
                this.renewalPeriodField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public int RenewalPercent {
            get {
                return this.renewalPercentField;
            }
            set {
                this.renewalPercentField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public System.Nullable<System.DateTime> RenewalDate {
            get {
                return this.renewalDateField;
            }
            set {
                this.renewalDateField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class DigitalIdCertStreamPolicyNameAndId {
        
        private string displayNameField;
        
        private string nameField;
        
        private string idField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdCreateRecoverPolicyGetResult {
        
        private DigitalIdCertStreamPolicy[] digitalIdCreateRecoverPolicyField;
        
        private System.Nullable<bool> digitalIdExistsOnManagedCaField;
        
        private string[] rolesGrantingAccessField;
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DigitalIdCertStreamPolicy[] DigitalIdCreateRecoverPolicy {
            get {
                return this.digitalIdCreateRecoverPolicyField;
            }
            set {
                this.digitalIdCreateRecoverPolicyField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<bool> DigitalIdExistsOnManagedCa {
            get {
                return this.digitalIdExistsOnManagedCaField;
            }
            set {
                this.digitalIdExistsOnManagedCaField = value;
            }
        }
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] RolesGrantingAccess {
            get {
                return this.rolesGrantingAccessField;
            }
            set {
                this.rolesGrantingAccessField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserDigitalIdCreateRecoverPolicyGetCallParms {
        
        private string useridField;
        
        private string digitalIdConfigField;
        
        private string dnField;
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DigitalIdConfig {
            get {
                return this.digitalIdConfigField;
            }
            set {
                this.digitalIdConfigField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string DN {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class UserSmartCredentialListResult {
        
        private UserSmartCredentialInfo[] smartCredentialsField;
        
        private string nextUserField;
        
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public UserSmartCredentialInfo[] SmartCredentials {
            get {
                return this.smartCredentialsField;
            }
            set {
                this.smartCredentialsField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", IsNullable=true, Order=1)]
        public string nextUser {
            get {
                return this.nextUserField;
            }
            set {
                this.nextUserField = value;
            }
        }
    }
}
