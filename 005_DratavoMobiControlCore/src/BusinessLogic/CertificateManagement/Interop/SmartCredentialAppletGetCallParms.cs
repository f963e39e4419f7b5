using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop {
    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DesignerCategory("code")]
    public class SmartCredentialAppletGetCallParms {
        
        private string nameField;
        
        private bool? includeDataField;
        
        private bool? includeMasterKeyField;
        
        private bool? includeFileSettingsField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public bool? includeData {
            get {
                return this.includeDataField;
            }
            set {
                this.includeDataField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public bool? includeMasterKey {
            get {
                return this.includeMasterKeyField;
            }
            set {
                this.includeMasterKeyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public bool? includeFileSettings {
            get {
                return this.includeFileSettingsField;
            }
            set {
                this.includeFileSettingsField = value;
            }
        }
    }
}
