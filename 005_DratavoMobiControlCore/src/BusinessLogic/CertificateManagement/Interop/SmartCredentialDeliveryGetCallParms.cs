using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop  {
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SmartCredentialDeliveryGetCallParms {
        
        private string nameField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
