using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ManagedCaScepRaEncryptionCertificateGetCallParms
    {
        private string nameField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
