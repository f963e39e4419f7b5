using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop  {
    [Serializable]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SmartCredentialDeliveryInfoList {
        
        private SmartCredentialDeliveryInfo[] smartCredentialDeliveryInfoField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlArrayItem("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SmartCredentialDeliveryInfo[] SmartCredentialDeliveryInfo {
            get {
                return this.smartCredentialDeliveryInfoField;
            }
            set {
                this.smartCredentialDeliveryInfoField = value;
            }
        }
    }
}
