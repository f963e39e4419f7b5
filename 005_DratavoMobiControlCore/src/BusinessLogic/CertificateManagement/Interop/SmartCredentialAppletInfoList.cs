using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop {
    [Serializable]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SmartCredentialAppletInfoList {
        
        private SmartCredentialAppletInfo[] smartCredentialAppletInfoField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SmartCredentialAppletInfo[] SmartCredentialAppletInfo {
            get {
                return this.smartCredentialAppletInfoField;
            }
            set {
                this.smartCredentialAppletInfoField = value;
            }
        }
    }
}
