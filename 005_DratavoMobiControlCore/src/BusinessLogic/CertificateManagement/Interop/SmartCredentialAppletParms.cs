using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop {
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DebuggerStepThrough]
    public class SmartCredentialAppletParms {
        
        private string nameField;
        
        private string typeField;
        
        private byte[] dataField;
        
        private byte[] masterKeyField;
        
        private string masterKeyPasswordField;
        
        private string masterKeyTypeField;
        
        private bool? addConfigSettingsField;
        
        private NameValue[] configSettingsField;
        
        private string[] removeConfigSettingsField;
        
        private bool? addFileSettingsField;
        
        private FileSetting[] fileSettingsField;
        
        private string[] removeFileSettingsField;
        
        private string descriptionField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElement(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [XmlElement(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public byte[] masterKey {
            get {
                return this.masterKeyField;
            }
            set {
                this.masterKeyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string masterKeyPassword {
            get {
                return this.masterKeyPasswordField;
            }
            set {
                this.masterKeyPasswordField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string masterKeyType {
            get {
                return this.masterKeyTypeField;
            }
            set {
                this.masterKeyTypeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public bool? addConfigSettings {
            get {
                return this.addConfigSettingsField;
            }
            set {
                this.addConfigSettingsField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NameValue[] configSettings {
            get {
                return this.configSettingsField;
            }
            set {
                this.configSettingsField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] removeConfigSettings {
            get {
                return this.removeConfigSettingsField;
            }
            set {
                this.removeConfigSettingsField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public bool? addFileSettings {
            get {
                return this.addFileSettingsField;
            }
            set {
                this.addFileSettingsField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public FileSetting[] fileSettings {
            get {
                return this.fileSettingsField;
            }
            set {
                this.fileSettingsField = value;
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] removeFileSettings {
            get {
                return this.removeFileSettingsField;
            }
            set {
                this.removeFileSettingsField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=12)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
