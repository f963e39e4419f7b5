using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop {
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [DebuggerStepThrough]
    public class SmartCredentialAppletCreateCallParms {
        
        private string nameField;
        
        private SmartCredentialAppletParms parmsField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public SmartCredentialAppletParms parms {
            get {
                return this.parmsField;
            }
            set {
                this.parmsField = value;
            }
        }
    }
}
