using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class AuthenticatorLockout 
    {
        private AuthenticatorLockoutName nameField;

        private int failureCountField;

        private DateTime? lockoutDateField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public AuthenticatorLockoutName Name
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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int FailureCount
        {
            get
            {
                return this.failureCountField;
            }
            set
            {
                this.failureCountField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        public DateTime? LockoutDate
        {
            get
            {
                return this.lockoutDateField;
            }
            set
            {
                this.lockoutDateField = value;
            }
        }
    }
}
