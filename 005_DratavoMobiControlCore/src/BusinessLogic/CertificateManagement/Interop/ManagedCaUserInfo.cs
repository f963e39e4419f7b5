using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class ManagedCaUserInfo
    {
        private string managedCaField;
        private string dnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string ManagedCa
        {
            get
            {
                return this.managedCaField;
            }
            set
            {
                this.managedCaField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string DN
        {
            get
            {
                return this.dnField;
            }
            set
            {
                this.dnField = value;
            }
        }
    }
}
