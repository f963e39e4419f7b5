using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop  {
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [DebuggerStepThrough]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    public class SmartCredentialDeliveryInfo {
        
        private string labelField;
        
        private string nameField;
        
        private string typeField;
        
        private string[] requiredVariablesField;
        
        private string[] rolesGrantingAccessField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] requiredVariables {
            get {
                return this.requiredVariablesField;
            }
            set {
                this.requiredVariablesField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] rolesGrantingAccess {
            get {
                return this.rolesGrantingAccessField;
            }
            set {
                this.rolesGrantingAccessField = value;
            }
        }
    }
}
