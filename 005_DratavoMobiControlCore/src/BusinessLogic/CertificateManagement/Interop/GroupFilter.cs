using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class GroupFilter
    {
        private string[] policiesField;

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=0), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] policies
        {
            get
            {
                return this.policiesField;
            }
            set
            {
                this.policiesField = value;
            }
        }
    }
}
