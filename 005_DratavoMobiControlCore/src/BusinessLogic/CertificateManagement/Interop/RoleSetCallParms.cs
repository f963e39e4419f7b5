using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class RoleSetCallParms
    {
        private string roleNameField;
        private RoleParms parmsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string roleName
        {
            get
            {
                return this.roleNameField;
            }
            set
            {
                this.roleNameField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public RoleParms parms
        {
            get
            {
                return this.parmsField;
            }
            set
            {
                this.parmsField = value;
            }
        }
    }
}
